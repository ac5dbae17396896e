// Quests, newbie guide, map guardian, rare monsters and the totem, run as a new user would: the
// map's HUD, clicks on the screens, against the server stand-in.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class QuestsTests : IDisposable
{
    private const string Account = "quester";
    private const string Totem = "TotemScene/UI_Totem/Root/Panel/";
    private const string Upgrade = Totem + "Anchor_Bottom/InfoGroup/Btn_Upgrade";

    public QuestsTests()
    {
        StandInServer.Start();
        EngineHost.Reset();
        // As in a new process: no guide left running (its overlay is gone) and no totem data an
        // earlier test changed on the client.
        QNewbieGuideData.Destroy();
        QTotemData.Destroy();
        FirstScene.Create();
    }

    /// <summary>Signs the account in again, as a new process would.</summary>
    private static void SignInAgain(string account)
    {
        EngineHost.Reset();
        QNewbieGuideData.Destroy();
        FirstScene.Create();
        ToMap(account);
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    private static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
    }

    private const string Tracker = "UI_Map/Root/Panel/M_Anchor_TL/Normal/Dummy_Navigation/TaskTips/Grid/item(Clone)";

    [Fact]
    public void Quest_AModeWithoutMainQuestsRefusesTheTap_TheCurrentTaskIsNotCompletedAgain()
    {
        ToMap(Account);
        string screen = Until(Tracker);
        QTaskDataNew task = QTaskDataNew.Instance;
        Assert.Contains(QLanguage.GetLang(LangConfig.TASK_NAME, task.TaskId), screen);
        int replies = 0;
        QMessageService.Message_Handler count = msg => replies++;
        QMessageService.Instance.RegisterMsg(QMessageTable.COMPLETE_TASK, count);
        try
        {
            QGameModeManager.Instance.ChangeGameMode(QGameMode.EXPLORE_MODE, false);
            Click(Tracker);
            Until(QLanguage.GetLangCustom("GameMode_Forbidden"));
            QGameModeManager.Instance.ChangeGameMode(QGameMode.FREE_MODE, false);

            // Completing the task that is current again is not sent.
            task.RequestCompleteTask(task.TaskId);
            Frames(20);
            Assert.Equal(0, replies);
        }
        finally
        {
            QGameModeManager.Instance.ChangeGameMode(QGameMode.FREE_MODE, false);
            QMessageService.Instance.UnregisterMsg(QMessageTable.COMPLETE_TASK, count);
        }
    }

    [Fact]
    public void Quest_TappingTheTrackerCompletesTheQuest_ShowsItsRewards_TrackerMovesOn()
    {
        ToMap(Account);
        Until(Tracker);
        QTaskDataNew task = QTaskDataNew.Instance;
        int next = task.NextTaskId;
        int gold = QYPlayerInfoData.Instance.Gold;
        Click(Tracker);
        Until("UI_TaskReward/Root/Panel/RewardList/Gold  \"100\"");
        Until("UI_TaskReward/Root/Panel/BtnExit  button \"");
        Assert.Equal(next, task.TaskId);
        Assert.Equal(gold + 100, QYPlayerInfoData.Instance.Gold);
        Click("UI_TaskReward/Root/Panel/BtnExit");
        Until(QLanguage.GetLang(LangConfig.TASK_NAME, next));
    }

    [Fact]
    public void Quest_FightTaskTapStartsTheBattle_TheWinCompletesIt_TrackerMovesOn()
    {
        ToMap("taskfighter");
        Until(Tracker);
        QTaskDataNew task = QTaskDataNew.Instance;
        // Task 1 done, task 2 ("The first fight") is on the tracker.
        Click(Tracker);
        Until("UI_TaskReward/Root/Panel/BtnExit  button \"");
        Click("UI_TaskReward/Root/Panel/BtnExit");
        Until(QLanguage.GetLang(LangConfig.TASK_NAME, 2));
        Assert.Equal(ProtoBuf.TaskType.TASK_COMBAT, task.m_TaskType);

        // The tap starts the task's battle, which plays in the auto mode to its result.
        Click(Tracker);
        Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
        Assert.Equal(ProtoBuf.CombatType.COMBAT_TASK, QResultData.Instance.m_CombatType);
        Assert.True(QResultData.Instance.IsWin);
        Click("UI_Result/Root/Panel/Common/BtnOK");
        Until(Tracker);

        // Won, the task is done: its rewards show and the tracker moves to task 3.
        int gold = QYPlayerInfoData.Instance.Gold;
        FinishShownGuide();
        Click(Tracker);
        Until("UI_TaskReward/Root/Panel/RewardList/Gold  \"200\"");
        Until("UI_TaskReward/Root/Panel/BtnExit  button \"");
        Click("UI_TaskReward/Root/Panel/BtnExit");
        Until(QLanguage.GetLang(LangConfig.TASK_NAME, 3));
        Assert.Equal(3, task.TaskId);
        Assert.Equal(gold + 200, QYPlayerInfoData.Instance.Gold);
    }

    private const string GuideMask = "UI_NewbieGuide/Root/Mask";

    /// <summary>Finishes the guide step on screen, if any, by tapping its overlay.</summary>
    private static void FinishShownGuide()
    {
        Frames(3);
        if (QNewbieGuideData.Instance.GetCurrentGuide() != null)
        {
            Click(GuideMask);
            Frames(3);
        }
    }

    [Fact]
    public void Guide_ShowsWhenItsScreenOpens_FinishedItStaysAwayAfterSignIn()
    {
        ToMap(Account);
        FinishShownGuide();
        QCommon.OpenSceneTotem();
        string screen = Until(GuideMask);
        Assert.Contains(QLanguage.GetLang(LangConfig.NEWBIEGUIDEDETAIL_DIALOGUE, 1001), screen);
        Click(GuideMask);
        Frames(3);
        Assert.Null(QNewbieGuideData.Instance.GetCurrentGuide());

        // Signed in again, the finished guide does not show when its screen opens.
        EngineHost.Reset();
        QNewbieGuideData.Destroy();
        FirstScene.Create();
        ToMap(Account);
        FinishShownGuide();
        QCommon.OpenSceneTotem();
        Until(Totem + "Anchor_Bottom/InfoGroup/Label_Cost_V");
        Frames(10);
        Assert.DoesNotContain(GuideMask, UIDriver.Describe());
    }

    [Fact]
    public void Guide_MiscSwitchOff_NoGuideStarts()
    {
        MiscCfg off = CfgManager.GetConfigById<MiscCfg>(500001);
        ToMap(Account);
        FinishShownGuide();
        off.Para1 = "1";
        try
        {
            QNewbieGuideData.Destroy();
            QNewbieGuideData.Instance.Request_GetNewGuides();
            Frames(10);
            QNewbieGuideData.Instance.ForceCheckGuide();
            QCommon.OpenSceneTotem();
            Until(Totem + "Anchor_Bottom/InfoGroup/Label_Cost_V");
            Frames(10);
            Assert.Null(QNewbieGuideData.Instance.GetCurrentGuide());
            Assert.DoesNotContain(GuideMask, UIDriver.Describe());
        }
        finally
        {
            off.Para1 = "0";
            QNewbieGuideData.Destroy();
        }
    }

    /// <summary>The totem scene, as the HUD's totem button (SCENE_TOTEM) opens it, with its loops loaded.</summary>
    private static void ToTotem()
    {
        ToMap(Account);
        QCommon.OpenSceneTotem();
        Until(Totem + "Anchor_Bottom/InfoGroup/Label_Cost_V");
    }

    private static string Label(string path)
    {
        return GameObject.Find("TotemScene").transform.Find("UI_Totem/Root/Panel/" + path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void Totem_LightingANodePaysEssenceAndRaisesTheSum()
    {
        ToTotem();
        int essence = QYPlayerInfoData.Instance.Essence;
        int lit = QTotemData.Instance.curLayerOpenCount[0];
        int sum = int.Parse(Label("Anchor_Bottom/InfoGroup/Label_Sum_V"));
        int cost = int.Parse(Label("Anchor_Bottom/InfoGroup/Label_Cost_V"));
        Click(Upgrade);
        Until("UI_CommonTipsAutoFly");
        Assert.Equal(lit + 1, QTotemData.Instance.curLayerOpenCount[0]);
        Assert.Equal(essence - cost, QYPlayerInfoData.Instance.Essence);
        Until(Upgrade + "  button \"");
        Assert.Equal(sum + 10, int.Parse(Label("Anchor_Bottom/InfoGroup/Label_Sum_V")));
        Assert.Equal((essence - cost).ToString(), Label("Anchor_TopLeft/Label_Essence_V"));
    }

    [Fact]
    public void Totem_BusyShortOrCompleteRing_SendsNothing()
    {
        ToTotem();
        QTotemData data = QTotemData.Instance;
        int lit = data.curLayerOpenCount[0];

        // While the lit node animates, the button is locked: the click is refused.
        QYPlayerInfoData.Instance.PlayerInfo.essence = 1000;
        Click(Upgrade);
        Until(Upgrade + "  button (disabled)");
        Assert.False(UIDriver.Click(Upgrade));
        Until(Upgrade + "  button \"");
        Assert.Equal(lit + 1, data.curLayerOpenCount[0]);

        // Too little essence for the next paid node: the buy-essence dialog, nothing sent.
        if (data.IsTotemFree(data.curLayerOpenCount[0]))
        {
            data.curLayerOpenCount[0]++;
        }
        QYPlayerInfoData.Instance.PlayerInfo.essence = 0;
        Click(Upgrade);
        Until(QLanguage.GetLangCustom("QUICK_BUY_Essence"));
        Assert.Equal(0, QYPlayerInfoData.Instance.Essence);

        // A ring with every node lit: its tip, nothing sent.
        data.curLayerOpenCount[0] = QTotemData.LOOP_NODE_NUM;
        Click(Upgrade);
        Until(QLanguage.GetLangCustom("Open_Skill_Totem_All_Opened"));
    }

    /// <summary>The rare monster on the map (RareMonsterCfg 16001 comes with every refresh of the start map).</summary>
    private static QActorController RareMonster()
    {
        Stopwatch clock = Stopwatch.StartNew();
        QActorController found = null;
        while (found == null && clock.Elapsed.TotalSeconds < 10)
        {
            Frames(1);
            foreach (GameObject root in EngineHost.Roots())
            {
                foreach (QActorController a in root.GetComponentsInChildren<QActorController>())
                {
                    if (a.ActorType == QActorType.RAREMONSTER) found = a;
                }
            }
        }
        Assert.NotNull(found);
        // The map takes taps a moment after it is entered (GameConfig.EnterSceneDelay).
        Frames(150);
        return found;
    }

    private static void Tap(QActorController actor)
    {
        EngineHost.Tap(new Vector3(actor.transform.position.x, actor.transform.position.z, 0));
        Frames(2);
    }

    /// <summary>Challenges the monster and waits for the stand-in's answer.</summary>
    private static ProtoBuf.CombatChallengeFailType Challenge(int monster)
    {
        ProtoBuf.CombatChallengeFailType? answer = null;
        QMessageService.Message_Handler seen = msg => answer = ((ProtoBuf.ChallengeCombatResponse)msg.Msg).fail_type;
        QMessageService.Instance.RegisterMsg(QMessageTable.CHALLENGE_RARE_MONSTER, seen);
        try
        {
            QRefreshMonsterData.Instance.RequestChallengeRareMonster(monster);
            Stopwatch clock = Stopwatch.StartNew();
            while (answer == null && clock.Elapsed.TotalSeconds < 10) Frames(1);
        }
        finally
        {
            QMessageService.Instance.UnregisterMsg(QMessageTable.CHALLENGE_RARE_MONSTER, seen);
        }
        Assert.NotNull(answer);
        return answer.Value;
    }

    /// <summary>The signed-in role gives up its fight, so the monster is free for the other tests.</summary>
    private static void GiveUp()
    {
        QMessageService.Instance.SendLogicMsg(QMessageTable.SURRENDER, new ProtoBuf.SurrenderRequest());
        Frames(10);
    }

    [Fact]
    public void RareMonster_TappedItIsWalkedTo_AChallengeStartsTheFight()
    {
        ToMap("rarefighter");
        QActorController monster = RareMonster();
        Assert.Equal(QActorHeadInfo.ActorState.RARE_MONSTER_FREE, monster.HeadInfo.getActorState());
        Tap(monster);
        Assert.Equal(QActorType.RAREMONSTER, QDialogData.Instance.TargetActorType);
        Assert.Equal(monster.ID, QDialogData.Instance.TargetNpcId);
        try
        {
            Assert.Equal(ProtoBuf.CombatChallengeFailType.CHALLENGE_OK, Challenge(monster.ID));
            Assert.Equal(ProtoBuf.CombatType.COMBAT_RARE_MONSTER, QYGlobalData.Instance.CombatInfo.combatType);
            Assert.NotNull(QYGlobalData.Instance.CombatInfo.combatDto);
        }
        finally
        {
            GiveUp();
        }
    }

    [Fact]
    public void RareMonster_OneSomeoneFights_ShowsIsFighting()
    {
        ToMap("rarerival");
        Assert.Equal(ProtoBuf.CombatChallengeFailType.CHALLENGE_OK, Challenge(RareMonster().ID));
        try
        {
            SignInAgain("rarewatcher");
            QActorController monster = RareMonster();
            Assert.Equal(QActorHeadInfo.ActorState.RARE_MONSTER_BATTLE, monster.HeadInfo.getActorState());
            string fighting = QLanguage.GetLangCustom("Is_fighting");

            // Tapped, it is not walked to: its tip.
            QDialogData.Instance.SetTargetNpcInfo(0, 0, 0);
            Tap(monster);
            Until(fighting);
            Assert.Equal(QActorType.NPC, QDialogData.Instance.TargetActorType);

            // Challenged, the stand-in refuses: the same tip.
            Assert.Equal(ProtoBuf.CombatChallengeFailType.MONSTER_IS_COMBAT, Challenge(monster.ID));
            Until(fighting);
        }
        finally
        {
            SignInAgain("rarerival");
            GiveUp();
        }
    }
}
