// The guild task, run as its users would: the quest tracker's guild line on the map's HUD (tap, walk, fight) and the
// task screen (refresh, star, complete) against the server stand-in; then the checks the screen makes before it sends.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class GuildTaskTests : IDisposable
{
    private const string Create = "UI_GuildCreate/Root/Panel/";
    private const string Task = "UI_GuildTask/Root/Panel/";
    private const string Change = Task + "TaskTop/TaskChange/";

    public GuildTaskTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Runs frames until the condition holds (at most 10 s).</summary>
    private static void Wait(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        Assert.True(done(), UIDriver.Describe());
    }

    /// <summary>The quest tracker's guild line: its path, as the screen lists it (the tracker's lines are copies of one template).</summary>
    private static string GuildLine()
    {
        const string line = "UI_Map/Root/Panel/M_Anchor_TL/Normal/Dummy_Navigation/TaskTips/Grid/item(Clone)";
        string[] lines = Array.FindAll(UIDriver.Describe().Split('\n'), l => l.Trim().StartsWith(line + "  "));
        int n = Array.FindIndex(lines, l => l.Contains("\"" + Lang("TaskTips_GuildInfo")));
        Assert.True(n >= 0, UIDriver.Describe());
        return line + "[" + n + "]";
    }

    [Fact]
    public void Tracker_TheLineWalksToTheTasksFightAndTheWinFinishesIt()
    {
        Found("guildtasklead", "guildtaskhelper", "Leads");
        SignIn("guildtasklead");
        // At MiscCfg 900055's level the tracker shows the week's task (GuildTaskCfg) and its goal.
        Wait(() => QGuildData.Instance.taskId > 0);
        int taskId = QGuildData.Instance.taskId;
        Until(QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, CfgManager.GetConfigById<GuildTaskCfg>(taskId).GulidTaskDesc));
        // The tap walks to the task's NPC position (map;respawn point); there its fight starts and plays to its result.
        Click(GuildLine(), 0.1f);
        Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
        Assert.Equal(CombatType.COMBAT_GUILD_TASK, QResultData.Instance.m_CombatType);
        Assert.True(QResultData.Instance.IsWin);
        Click("UI_Result/Root/Panel/Common/BtnOK", 0.1f);
        // Won: the line says it is done.
        Until(Lang("TaskTips_GuildInfo_Finish"));
        Assert.Equal(GuildTaskStatus.FINISHED_GUILD_TASK, QGuildData.Instance.guildTaskStatus);
        Assert.Equal(taskId, QGuildData.Instance.taskId);
    }

    /// <summary>The task screen, as the end of a walk to the task's NPC opens it (no line of the first commit starts that walk).</summary>
    private static void OpenTaskScreen()
    {
        Assert.True(QCommon.CanOpenGuildTaskUI());
        Until(Task + "TaskTop/TaskTitle/title  \"" + QLanguage.GetLang(LangConfig.GUILDTASKDESC_TITLE, CfgManager.GetConfigById<GuildTaskCfg>(QGuildData.Instance.taskId).GulidTaskDesc) + "\"");
    }

    [Fact]
    public void Screen_RefreshForGoldRaiseTheStarForDiamondsThenTheWonTaskCompletesForItsReward()
    {
        Found("guildtaskui", "guildtaskuihelper", "Crafters");
        SignIn("guildtaskui");
        Wait(() => QGuildData.Instance.taskId > 0);
        OpenTaskScreen();
        QGuildData data = QGuildData.Instance;

        // Change task: the first refresh's gold (GuildTaskRefreshCfg 1), another task; the price shown is the next refresh's.
        int gold = QYPlayerInfoData.Instance.Gold, taskId = data.taskId;
        Assert.Contains(Change + "Img_MoneyBg/Label  \"" + CfgManager.GetConfigById<GuildTaskRefreshCfg>(1).NeedGold + "\"", UIDriver.Describe());
        Click(Change + "ButtonMoney", 0.1f);
        Wait(() => data.taskId != taskId);
        Until(Lang("Guild_Task_Refresh"));
        Wait(() => QYPlayerInfoData.Instance.Gold == gold - CfgManager.GetConfigById<GuildTaskRefreshCfg>(1).NeedGold);
        Until(Change + "Img_MoneyBg/Label  \"" + CfgManager.GetConfigById<GuildTaskRefreshCfg>(2).NeedGold + "\"");

        // Raise star: MiscCfg 230030's diamonds, one star more.
        int diamonds = QYPlayerInfoData.Instance.BlueDiamond;
        Click(Change + "ButtonStarUp", 0.1f);
        Wait(() => data.guildTaskStar == 2);
        Wait(() => QYPlayerInfoData.Instance.BlueDiamond == diamonds - int.Parse(CfgManager.GetConfigById<MiscCfg>(230030).Para1));

        // Go: the walk to the task's fight; won, the screen shows Complete, which gives Reward1 times the star's multiple.
        Click(Task + "TaskRight/TaskTarget/BtnGo", 0.1f);
        Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
        Click("UI_Result/Root/Panel/Common/BtnOK", 0.1f);
        Wait(() => data.guildTaskStatus == GuildTaskStatus.FINISHED_GUILD_TASK);
        Until("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
        OpenTaskScreen();
        Until(Task + "TaskRight/TaskTarget/BtnComplete  button");
        GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
        string[] reward = cfg.Reward1.Split(';');
        gold = QYPlayerInfoData.Instance.Gold;
        Click(Task + "TaskRight/TaskTarget/BtnComplete", 0.1f);
        Wait(() => data.weekly_finishedTaskCount == 1);
        Until(Lang("Guild_Task_Complete"));
        Wait(() => QYPlayerInfoData.Instance.Gold == gold + int.Parse(reward[1]) * CfgManager.GetConfigById<GuildTaskStarCfg>(2).Multiple1);
        Assert.Equal(GuildTaskStatus.UNFINISHED_GUILD_TASK, data.guildTaskStatus);
        Assert.Equal(1, data.guildTaskStar);
        Assert.NotEqual(cfg.Id, data.taskId);
    }

    [Fact]
    public void Screen_RefusesCompletingAnUnfinishedTaskARefreshWithoutGoldAStarWithoutDiamonds()
    {
        Found("guildtaskrules", "guildtaskrulesmember", "Sticklers");
        Wait(() => QGuildData.Instance.taskId > 0);
        OpenTaskScreen();
        QGuildData data = QGuildData.Instance;
        int taskId = data.taskId, star = data.guildTaskStar;
        Assert.Equal(GuildTaskStatus.UNFINISHED_GUILD_TASK, data.guildTaskStatus);

        // Not finished: Complete is not shown; should it be (a screen drawn before the state changed), it is refused.
        Assert.DoesNotContain(Task + "TaskRight/TaskTarget/BtnComplete", UIDriver.Describe());
        GameObject.Find("UI_GuildTask").transform.Find("Root/Panel/TaskRight/TaskTarget/BtnComplete").gameObject.SetActive(true);
        Click(Task + "TaskRight/TaskTarget/BtnComplete", 0.1f);
        Assert.Contains(Lang("TaskTips_GuildInfo_NOT_Finish"), UIDriver.Describe());
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");

        // Less gold than the refresh: the buy-gold prompt; fewer diamonds than the star: the recharge prompt. Nothing is sent.
        int gold = QYPlayerInfoData.Instance.Gold, blue = QYPlayerInfoData.Instance.BlueDiamond, red = QYPlayerInfoData.Instance.RedDiamond;
        QYPlayerInfoData.Instance.PlayerInfo.gold = CfgManager.GetConfigById<GuildTaskRefreshCfg>(1).NeedGold - 1;
        Click(Change + "ButtonMoney", 0.1f);
        Assert.Contains(Lang("Golden_Not_Enough"), UIDriver.Describe());
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        QYPlayerInfoData.Instance.PlayerInfo.blue_diamond = 0;
        QYPlayerInfoData.Instance.PlayerInfo.red_diamond = 0;
        Click(Change + "ButtonStarUp", 0.1f);
        Assert.Contains(Lang("Common_Confirm_To_Purchase"), UIDriver.Describe());
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        Run(1f);
        Assert.Equal(taskId, data.taskId);
        Assert.Equal(star, data.guildTaskStar);
        QYPlayerInfoData.Instance.PlayerInfo.gold = gold;
        QYPlayerInfoData.Instance.PlayerInfo.blue_diamond = blue;
        QYPlayerInfoData.Instance.PlayerInfo.red_diamond = red;
    }

    [Fact]
    public void Combo_FiveTasksDoneThenTheChestOfGuildTaskComboRewardCfgIsClaimed()
    {
        Found("guildtaskcombo", "guildtaskcombohelper", "Combos");
        SignIn("guildtaskcombo");
        Wait(() => QGuildData.Instance.taskId > 0);
        QGuildData data = QGuildData.Instance;
        GuildTaskComboRewardCfg combo = CfgManager.GetConfigById<GuildTaskComboRewardCfg>(1);
        for (int done = 1; done <= combo.ComboGoal; done++)
        {
            OpenTaskScreen();
            Click(Task + "TaskRight/TaskTarget/BtnGo", 0.1f);
            Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
            Click("UI_Result/Root/Panel/Common/BtnOK", 0.1f);
            Until("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
            OpenTaskScreen();
            Until(Task + "TaskRight/TaskTarget/BtnComplete  button");
            Click(Task + "TaskRight/TaskTarget/BtnComplete", 0.1f);
            int n = done;
            Wait(() => data.weekly_finishedTaskCount == n);
            QUIManager.Instance.RemoveUIByName("UI_GuildTask");
            Run(0.1f);
        }

        // The week's tasks are done; the first box opens its tips, whose Claim gives what its chest (MaterialCfg Para3) holds.
        OpenTaskScreen();
        Until(Task + "finalTask/Label  \"" + Lang("GuildTask_AllComplete") + "\"");
        string[] gold = CfgManager.GetConfigById<MaterialCfg>(combo.Reward).Para3.Split(';')[0].Split(',');
        Assert.Equal("3", gold[0]);
        int before = QYPlayerInfoData.Instance.Gold;
        Click(Task + "TaskLeft/Box/RewardItem1/1", 0.1f);
        Until("UI_GuildTaskTips/Root/Panel/icon/3  button \"" + gold[1] + "\"");
        Click("UI_GuildTaskTips/Root/Panel/BtnReceive", 0.1f);
        Wait(() => data.hasClaimReward[0]);
        Wait(() => QYPlayerInfoData.Instance.Gold == before + int.Parse(gold[1]));
        Assert.DoesNotContain("UI_GuildTaskTips", UIDriver.Describe());
    }
}
