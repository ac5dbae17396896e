// The guild, run as its users would: the guild entry on the map's HUD, its screens and their clicks
// and typing, against the server stand-in; then the input checks the screens make before they send.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class GuildTests : IDisposable
{
    /// <summary>
    /// Prefix of the found/apply/back screen: Button_Apply leads to its Page_1 list, Button_Prepare
    /// to the Page_2 list of guilds awaiting backers, and Button_Create to the Page_3 founding
    /// form.
    /// </summary>
    private const string Create = "UI_GuildCreate/Root/Panel/";
    /// <summary>
    /// Both the NoGuildContain panel (a role without a guild) and the GuildManager pages (a member)
    /// hang under this one prefix.
    /// </summary>
    private const string Main = "UI_GuildMain/Root/Panel/";

    /// <summary>
    /// xUnit builds a new instance for each test, so StartGame runs before every test and Dispose
    /// after it.
    /// </summary>
    public GuildTests()
    {
        StartGame();
    }

    /// <summary>
    /// Resetting here means the next test's StartGame, in this class or another of the collection,
    /// never follows a host left mid-screen by this one.
    /// </summary>
    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>The tip shown goes (as it does after its seconds), and the screen below wakes.</summary>
    private static void CloseTip()
    {
        // Without this, a later Assert.Contains on the same tip text could pass on the stale tip,
        // and a Click on the screen beneath could land while the tip still covers it.
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
    }

    /// <summary>The guild entry, then one of the no-guild panel's buttons.</summary>
    private static void OpenNoGuildPanel(string button)
    {
        // Btn_210017 is the HUD's guild entry that every test here uses to reach the guild
        // screens.
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        // The click's frames may end before the panel is built, so the button is awaited before it
        // is clicked.
        Until(Main + "NoGuildContain/" + button);
        Click(Main + "NoGuildContain/" + button, 0.1f);
    }

    [Fact]
    public void Found_PendingUntilBackedThenTheMainScreenShowsIt()
    {
        // The session Found leaves is the backer's, with the guild's main screen already open: the
        // next click needs no entry tap, and the backer's position is plain member.
        Found("guildfounder", "guildbacker", "Founders");
        Assert.Equal(GuildPosition.GUILD_POSITION_MEMBER, QGuildData.Instance.myselfDto.member_basic_info.position);
        // The live member list shows each of the two once.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        string members = Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/";
        // Row gives the named member's row path ending in '/', and the rows are named by index
        // from 0.
        Row(members, "guildfounder");
        // With rows 0 and 1 taken by the founder and the backer, no row "2" means neither is
        // listed twice.
        Assert.DoesNotContain(members + "2", UIDriver.Describe());

        // Only after the founder signs in again does the client hold the founder's own data, so
        // the president position is checked then.
        SignIn("guildfounder");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        string screen = Until(Main + "GuildManager/GuildInfo/GuildName  \"Lv1 Founders\"");
        // Until returns the snapshot in which the name appeared, so the count "2/3" (founder and
        // backer of a limit of 3) is read from that same screen.
        Assert.Contains(Main + "GuildManager/GuildInfo/GuildInfo/GuildCount  \"2/3\"", screen);
        Assert.Equal(GuildPosition.GUILD_POSITION_PRESIDENT, QGuildData.Instance.myselfDto.member_basic_info.position);
    }

    [Fact]
    public void Join_ApplicantsApprovedUpToTheLimitThenOneKicked()
    {
        Found("guildpresident", "guildmember", "Joiners");

        // Two applicants for a guild that already holds two of its three places, so only one of
        // them can fit.
        foreach (string applicant in new[] { "guildapplicant", "guildlateapplicant" })
        {
            SignIn(applicant);
            OpenNoGuildPanel("Button_Apply");
            string row = Row(Create + "Page_1/ScrollView/Grid/", "Joiners");
            Click(row + "BtnAdd", 0.1f);
            Until("UI_CommonPopup/Root/Panel/Btns/Btn_2");
            // Btn_2 is the common popup's confirm, as in every confirmation below.
            Click("UI_CommonPopup/Root/Panel/Btns/Btn_2", 0.1f);
            Until(Lang("Guild_ApplySuccess"));
        }

        SignIn("guildpresident");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildDynamic");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildDynamic", 0.1f);
        Click(Main + "GuildManager/GuildDynamic/DynamicTabs/MemberTab", 0.1f);
        string apply = Main + "GuildManager/GuildDynamic/GuildMemberApplyInfo/ScrollView/Grid/";
        // Waiting for row 1 to hold the later applicant proves both applications are listed before
        // either is accepted.
        Until(apply + "1/name  \"guildlateapplicant\"");
        // Both accepted at once, before the guild's count comes back: the one past the limit is refused.
        Assert.True(UIDriver.Click(apply + "1/Agree"));
        Assert.True(UIDriver.Click(apply + "0/Agree"));
        Until(Lang("GuildApplyMemberFail"));
        Until(Main + "GuildManager/GuildInfo/GuildInfo/GuildCount  \"3/3\"");

        // A kick: the member list and the count settle on the two left.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        string members = Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/";
        // The trailing '/' is trimmed because the row object itself is the tap target; the kick
        // below also shows that the later applicant was the one taken in.
        Click(Row(members, "guildlateapplicant").TrimEnd('/'), 0.1f);
        Until("UI_GuildMemberTips/Root/Panel/Button_KickOutMember");
        Click("UI_GuildMemberTips/Root/Panel/Button_KickOutMember", 0.1f);
        // After the kick, the count and the list settle on the president and the first member.
        string screen = Until(Main + "GuildManager/GuildInfo/GuildInfo/GuildCount  \"2/3\"");
        Assert.DoesNotContain("\"guildlateapplicant\"", screen);
    }

    [Fact]
    public void Members_PositionManifestoRenameAndTheirRefusals()
    {
        Found("guildhead", "guildvice", "Heads");

        SignIn("guildhead");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildMember");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        string members = Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/";
        // The vice's row path is kept, because the same row is checked again for its new position
        // label.
        string vice = Row(members, "guildvice");
        Click(vice.TrimEnd('/'), 0.1f);
        Until("UI_GuildMemberTips/Root/Panel/Button_ChangePosition");
        Click("UI_GuildMemberTips/Root/Panel/Button_ChangePosition", 0.1f);
        // A member may be made vice president or elite by the president, not president from here.
        string tips = Until("UI_GuildChangePositionTips/Root/Panel/Button_VicePresident  button");
        // The president choice is still listed, but only as a disabled button.
        Assert.Contains("UI_GuildChangePositionTips/Root/Panel/Button_President  button (disabled)", tips);
        Click("UI_GuildChangePositionTips/Root/Panel/Button_VicePresident", 0.1f);
        // The row's description then carries both the member's name and the position heading the
        // change set.
        Until(vice.TrimEnd('/') + "  button \"guildvice\" \"" + Lang("Guild_PositionHead_2") + "\"");

        // The president may not quit.
        Click(members + "0/Player_Online", 0.1f);
        // The confirm popup is expected within the click's frames, since no Until waits for it.
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2", 0.1f);
        Assert.Contains(Lang("Guild_QuitGuild_Master"), UIDriver.Describe());
        CloseTip();

        // UIDriver.Type reports whether the input was found; the typed manifesto is sent by the
        // button beside it and is checked only after the rename.
        Assert.True(UIDriver.Type(Main + "GuildManager/GuildInfo/GuildMainfesto", "Together"));
        Click(Main + "GuildManager/GuildInfo/GuildMainfesto/ButtonChangeMainfesto", 0.1f);

        // Renaming: an empty name is refused, a new one renames the guild.
        Click(Main + "GuildManager/GuildInfo/ButtonRename", 0.1f);
        // OK is clicked with the rename input untouched, so it is empty.
        Click("UI_GuildName/Root/Panel/ButtonOK", 0.1f);
        Assert.Contains(Lang("Rename_Guild_null"), UIDriver.Describe());
        CloseTip();
        Assert.True(UIDriver.Type("UI_GuildName/Root/Panel/Input", "Chiefs"));
        Click("UI_GuildName/Root/Panel/ButtonOK", 0.1f);
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2", 0.1f);
        string screen = Until(Main + "GuildManager/GuildInfo/GuildName  \"Lv1 Chiefs\"");
        // The manifesto set before the rename still shows in the same snapshot as the new name.
        Assert.Contains(Main + "GuildManager/GuildInfo/GuildMainfesto  input \"Together\"", screen);

        // Disbanding starts its countdown, which the president may cancel.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildBuild", 0.1f);
        // While the countdown runs, the break button gives way to the cancel button; after the
        // cancel, the break button returns.
        Click(Main + "GuildManager/GuildBuildInfo/Bottom/ButtonBreak", 0.1f);
        Until(Main + "GuildManager/GuildBuildInfo/Bottom/ButtonCancleBreak  button");
        Click(Main + "GuildManager/GuildBuildInfo/Bottom/ButtonCancleBreak", 0.1f);
        Until(Main + "GuildManager/GuildBuildInfo/Bottom/ButtonBreak  button");

        // The vice president may not impeach a president who was here a moment ago.
        SignIn("guildvice");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildMember");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        Click(Row(members, "guildhead").TrimEnd('/'), 0.1f);
        Until("UI_GuildMemberTips/Root/Panel/Button_KickOutMaster");
        Click("UI_GuildMemberTips/Root/Panel/Button_KickOutMaster", 0.1f);
        // The refusal tip is asserted right after the click's frames, with no wait.
        Assert.Contains(Lang("GuildKickOutMasterFail"), UIDriver.Describe());
    }

    [Fact]
    public void Members_PrivateChatFromAMembersTipsWithTheChatOpenGoesToThatMember()
    {
        Found("guildchatter", "guildchatmember", "Chatters");
        SignIn("guildchatmember");
        // The chat window is opened first because the private chat from the tips turns an already
        // open chat window.
        Click("UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/BG", 0.1f);
        Until("UI_Chat/Root/Panel/Group_Channel/F_7");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildMember");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        Click(Row(Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/", "guildchatter").TrimEnd('/'), 0.1f);
        // The tips' Private chat (button 4) turns the open chat window to that member.
        Until("UI_GuildMemberTips/Root/Panel/4");
        Click("UI_GuildMemberTips/Root/Panel/4", 0.1f);
        // The chat bar's name label is what shows the conversation's partner.
        Until("UI_Chat/Root/Panel/CtrlBar/LabelName  \"guildchatter\"");
    }

    [Fact]
    public void Development_RefusalsThenABlessingRaisesTheGuildScience()
    {
        Found("guilddev", "guilddevmember", "Builders");
        SignIn("guilddev");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildBuild");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildBuild", 0.1f);
        string build = Main + "GuildManager/GuildBuildInfo/";
        // A new guild's progress reads 0/1000, so the level-up below is refused; the science is
        // refused for lack of guild gold.
        Until(build + "Top/ProgressBar/Label_GuildProgress  \"0/1000\"");
        Click(build + "Top/ButtonLv", 0.1f);
        Assert.Contains(Lang("Guild_LevelUp_Fail"), UIDriver.Describe());
        CloseTip();
        Click(build + "Middle/Science01/Button", 0.1f);
        Assert.Contains(Lang("Guild_Science_Gold_Not"), UIDriver.Describe());
        CloseTip();

        // Blessing (GuildBlessingCfg): too little gold, too few diamonds, then one blessing, and no second today.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildBless", 0.1f);
        string bless = Main + "GuildManager/GuildBlessInfo/";
        // ButtonBless_2 asks more gold than the role holds (buy-gold prompt), ButtonBless_4 more
        // diamonds (recharge prompt); Btn_1 dismisses each popup without buying.
        Click(bless + "ButtonBless_2", 0.1f);
        Assert.Contains(Lang("Golden_Not_Enough"), UIDriver.Describe());
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_1", 0.1f);
        Click(bless + "ButtonBless_4", 0.1f);
        Assert.Contains(Lang("Common_Confirm_To_Purchase"), UIDriver.Describe());
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_1", 0.1f);
        Click(bless + "ButtonBless_3", 0.1f);
        // The success tip's %1 and %2 are filled with 100 and 80000; 80000 is the guild gold
        // checked below.
        string screen = Until(Lang("Guild_Bless_Success").Replace("%1", "100").Replace("%2", "80000"));
        // After one blessing, the other blessing choices are shown disabled, and the box label
        // gives the refusal text.
        Assert.Contains(bless + "ButtonBless_1  button (disabled)", screen);
        Assert.Contains(bless + "Img_Box/Sprite/Label  \"" + Lang("Guild_Bless_Fail") + "\"", screen);
        CloseTip();

        // The blessing's guild gold raises the guild's valor science.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildBuild", 0.1f);
        // Reopening the build page shows the blessing's 80000 guild gold, enough for the valor
        // science that was refused at 0.
        Until(Main + "GuildManager/GuildInfo/GuildInfo/GuildGold  \"80000\"");
        Click(build + "Middle/Science01/Button", 0.1f);
        Until(build + "Middle/Science01/level  \"Lv.1\"");
    }

    [Fact]
    public void Task_AMembersSignInGetsTheWeeksGuildTaskOnTheHud()
    {
        Found("guildtasker", "guildtaskmember", "Taskers");
        SignIn("guildtasker");
        // The quest tracker asks for the week's task: one of GuildTaskCfg's, not yet done.
        Stopwatch clock = Stopwatch.StartNew();
        // Up to 10 s of wall time in 0.1 s frames; a task id of 0 means the week's task has not
        // arrived yet.
        while (QGuildData.Instance.taskId == 0 && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        // A non-null row proves the id received is one of GuildTaskCfg's own.
        Assert.NotNull(CfgManager.GetConfigById<GuildTaskCfg>(QGuildData.Instance.taskId, true));
        Assert.Equal(GuildTaskStatus.UNFINISHED_GUILD_TASK, QGuildData.Instance.guildTaskStatus);
        // Below the level its table asks (MiscCfg 900055) the quest tracker's guild line tells that level.
        string level = CfgManager.GetConfigById<MiscCfg>(900055).Para1;
        // A new role is below the required level, so the line shows the level text with %1 filled
        // in, rather than the task.
        Assert.True(QYPlayerInfoData.Instance.Level < int.Parse(level));
        Assert.Contains(Lang("GuildTaskRequireLevel").Replace("%1", level), UIDriver.Describe());
    }

    [Fact]
    public void Campfire_TheHudsButtonWalksToTheGuildMapAndItsFireGivesExpOverTime()
    {
        Found("guildcamper", "guildcampmember", "Campers");
        SignIn("guildcamper");
        // The stand-in's campfire is lit (settings guild_campfire_level): the HUD shows its button; alone, it walks to the guild map.
        Until("UI_Map/Root/Panel/M_Anchor_BL/BtnGoFire  button");
        Click("UI_Map/Root/Panel/M_Anchor_BL/BtnGoFire", 0.1f);
        // The map name label is matched to map 400's name, as the walk's end.
        Until("Info/MapName  \"" + QLanguage.GetLang("__Map_Name__", 400) + "\"");
        Assert.True(QGuildData.Instance.isOpenCampFire);
        // Every AutoGainExpCfg period by the fire brings its share (MiscCfg 860001).
        int exp = QYPlayerInfoData.Instance.Exp;
        int share = int.Parse(CfgManager.GetConfigById<MiscCfg>(860001).Para1);
        Stopwatch clock = Stopwatch.StartNew();
        // The loop stops as soon as Exp reaches one share, so the equality below also fails if a
        // second period's share had been added by then.
        while (QYPlayerInfoData.Instance.Exp < exp + share && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.2f);
        }
        Assert.Equal(exp + share, QYPlayerInfoData.Instance.Exp);
    }

    [Fact]
    public void Donation_TooFewItemsRefusedThenADonationBringsContribution()
    {
        Found("guilddonor", "guilddonormember", "Donors");
        SignIn("guilddonor");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildDonation");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildDonation", 0.1f);
        string grid = Main + "GuildManager/GuildDonationInfo/ScrollView/Grid/";
        // GuildDonationCfg row 0 asks 2 of material 201001 (a new role holds 1), row 1 one of 201002 (it holds 2).
        Until(grid + "0/Item_Count  \"1\"");
        Click(grid + "0/ButtonDonation", 0.1f);
        Assert.Contains(Lang("Guild_Donation_Fail"), UIDriver.Describe());
        CloseTip();
        Click(grid + "1/ButtonDonation", 0.1f);
        // The tip's 10 matches the weekly contribution asserted next; donating one of the two held
        // 201002 leaves 1.
        Until(Lang("Guild_Donation_Success").Replace("%1", "10").Replace("%2", "20"));
        Assert.Equal(10, QGuildData.Instance.myselfDto.weekly_contribution);
        Assert.Equal(1, QYBagData.Instance.GetGoodsCountInBag(201002));
    }

    [Fact]
    public void Shop_BuysForContributionThenRefusesTheDailyLimitAndTooLittleContribution()
    {
        Found("guildbuyer", "guildbuyermember", "Buyers");
        SignIn("guildbuyer");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildDonation");
        // A donation (GuildDonationCfg 201002) brings the 10 contribution that shop item 1 costs.
        Click(Main + "GuildManager/GuildInfo/ButtonGuildDonation", 0.1f);
        Until(Main + "GuildManager/GuildDonationInfo/ScrollView/Grid/1/ButtonDonation");
        Click(Main + "GuildManager/GuildDonationInfo/ScrollView/Grid/1/ButtonDonation", 0.1f);
        Until(Lang("Guild_Donation_Success").Replace("%1", "10").Replace("%2", "20"));
        CloseTip();
        Click(Main + "GuildManager/GuildInfo/ButtonGuildShop", 0.1f);
        string shop = Main + "GuildManager/GuildShopInfo/ScrollView/Grid/";
        // Waiting for row 1 ensures the grid is built before row 0 is clicked.
        Until(shop + "1/ItemBg/ButtonBuy");
        Click(shop + "0/ItemBg/ButtonBuy", 0.1f);
        Stopwatch clock = Stopwatch.StartNew();
        while (QGuildData.Instance.myselfDto.member_basic_info.contribution > 0 && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        // Contribution falls from 10 to 0, and the count of 201002 goes from 1 back to 2, so row
        // 0's item is one 201002 for all 10 points.
        Assert.Equal(0, QGuildData.Instance.myselfDto.member_basic_info.contribution);
        Assert.Equal(2, QYBagData.Instance.GetGoodsCountInBag(201002));
        // A second purchase the same day hits row 0's daily limit before any contribution check.
        Click(shop + "0/ItemBg/ButtonBuy", 0.1f);
        Assert.Contains(Lang("Guild_Shop_Count_Limit"), UIDriver.Describe());
        CloseTip();
        Click(shop + "1/ItemBg/ButtonBuy", 0.1f);
        // Row 1 is refused because contribution is now 0.
        Assert.Contains(Lang("Guild_Contributain_Less"), UIDriver.Describe());
    }

    [Fact]
    public void Found_RefusesANameOutsideTheRulesTooFewDiamondsAMemberAndLateOrPoorBacking()
    {
        SignIn("guildrules");
        OpenNoGuildPanel("Button_Create");
        Until(Create + "Page_3/GuildNameInput");
        // Each name is paired with the tip key it must raise; the limits 7 and 15 fill %1 and %2:
        // 16 Latin letters exceed 15, and 8 CJK characters exceed 7.
        string[,] refused =
        {
            { "", "Common_Input_Empty" },
            { "Sixteen16Letters", "Input_OverLength" },
            { "中文中文中文中文", "Input_OverLength" },
            { "Guild公会", "Input_Name_Mixture" },
            { "Guild One", "Input_Name_Mixture" },
            { "hackers", "Input_Sensitive" },
        };
        for (int i = 0; i < refused.GetLength(0); i++)
        {
            Assert.True(UIDriver.Type(Create + "Page_3/GuildNameInput", refused[i, 0]));
            Click(Create + "Page_3/Button_Create", 0.1f);
            string screen = UIDriver.Describe();
            // Replace changes nothing in tips without %1 or %2, so one line serves every row.
            Assert.Contains(Lang(refused[i, 1]).Replace("%1", "7").Replace("%2", "15"), screen);
            // The confirmation tips never open, so nothing is sent for a refused name.
            Assert.DoesNotContain("UI_GuildCreateTips", screen);
            CloseTip();
        }

        // Fewer diamonds than the founding costs (MiscCfg 230001): the recharge prompt instead.
        int blue = QYPlayerInfoData.Instance.BlueDiamond, red = QYPlayerInfoData.Instance.RedDiamond;
        QYPlayerInfoData.Instance.PlayerInfo.blue_diamond = 0;
        // 0 blue and 199 red diamonds fall short of the founding cost, so the recharge popup
        // appears in place of the confirmation.
        QYPlayerInfoData.Instance.PlayerInfo.red_diamond = 199;
        Assert.True(UIDriver.Type(Create + "Page_3/GuildNameInput", "Rules"));
        Click(Create + "Page_3/Button_Create", 0.1f);
        Assert.Contains(Lang("Common_Confirm_To_Purchase"), UIDriver.Describe());
        Assert.DoesNotContain("UI_GuildCreateTips", UIDriver.Describe());
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");

        // Founded: a second founding is refused, the role is in a guild.
        QYPlayerInfoData.Instance.PlayerInfo.blue_diamond = blue;
        QYPlayerInfoData.Instance.PlayerInfo.red_diamond = red;
        Click(Create + "Page_3/Button_Create", 0.1f);
        Click("UI_GuildCreateTips/Root/Panel/Sprite_Item/BtnOK", 0.1f);
        Until(Lang("Guild_Create_Success"));
        // Tab_3 brings the founding form back after the successful founding.
        Click(Create + "Tab_3", 0.1f);
        Click(Create + "Page_3/Button_Create", 0.1f);
        // The role is now in a guild, so the second founding is refused.
        Assert.Contains(Lang("Guild_ResponseFail"), UIDriver.Describe());
        Assert.DoesNotContain("UI_GuildCreateTips", UIDriver.Describe());
        CloseTip();

        // Backing it: too little gold opens the buy-gold prompt; once its time is over it is refused.
        SignIn("guildrulesbacker");
        OpenNoGuildPanel("Button_Prepare");
        string row = Row(Create + "Page_2/ScrollView/Grid/", "Rules");
        // Only the local gold is lowered, so the backing check fails in the client and no request
        // leaves.
        QYPlayerInfoData.Instance.PlayerInfo.gold = 100;
        Click(row + "BtnAdd", 0.1f);
        Assert.Contains(Lang("Golden_Not_Enough"), UIDriver.Describe());
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        Run(0.1f);
        // With gold high enough, the only failing check left is the backing time.
        QYPlayerInfoData.Instance.PlayerInfo.gold = 100000;
        // transform.Find is relative to the UI_GuildCreate object, so the row path loses its
        // Create prefix; a zero count makes the backing time over.
        GameObject.Find("UI_GuildCreate").transform.Find("Root/Panel/" + row.Substring(Create.Length) + "Guild_Time")
            .GetComponent<QCountDownLabelController>().timeCount = 0;
        Click(row + "BtnAdd", 0.1f);
        // The time refusal comes as a tip, and no buy-gold popup opens, since the gold now
        // suffices.
        Assert.Contains(Lang("GuildResponseTimeNotEnough"), UIDriver.Describe());
        Assert.DoesNotContain("UI_CommonPopup", UIDriver.Describe());
    }

    [Fact]
    public void FightTokens_SoldOnlyWhilePreparingAndUpToTheDailyLimit()
    {
        SignIn("guildfighter");
        const string buy = "UI_GuildFightBuyToken/Root/Panel/BtnBuy";
        // The guild fight starts in state 1 (GuildFightInfo); tokens are sold in state 2.
        QCommon.CheckBuyType((int)QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
        Assert.Contains(Lang("Not_guildFight_Prepare"), UIDriver.Describe());
        Assert.DoesNotContain("UI_GuildFightBuyToken", UIDriver.Describe());
        CloseTip();
        // Only the client's fight phase is changed, to 2; the finally block puts it back even when
        // an assertion fails.
        QGuildFightData.Instance.GuildFightState = 2;
        try
        {
            // VipCfg row 1 (VIP 0) sells 2 a day; each is paid in diamonds (QuickBuyCfg TokenPrice).
            for (int bought = 1; bought <= 2; bought++)
            {
                QCommon.CheckBuyType((int)QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
                Until(buy);
                Click(buy, 0.1f);
                Stopwatch clock = Stopwatch.StartNew();
                while (QYPlayerInfoData.Instance.DailyBuyGuildFightToken < bought && clock.Elapsed.TotalSeconds < 10)
                {
                    Run(0.1f);
                }
                Assert.Equal(bought, QYPlayerInfoData.Instance.DailyBuyGuildFightToken);
                CloseTip();
            }
            // After the second purchase, the buy window is gone, and a third try shows the daily
            // maximum tip, naming the fight token in %1.
            Run(0.1f);
            Assert.DoesNotContain("UI_GuildFightBuyToken", UIDriver.Describe());
            QCommon.CheckBuyType((int)QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
            Assert.Contains(Lang("QUICK_BUY_MAX").Replace("%1", Lang("Common_GuildFight_Token")), UIDriver.Describe());
            Assert.DoesNotContain("UI_GuildFightBuyToken", UIDriver.Describe());
        }
        finally
        {
            // Later tests must not find this test's forced phase 2 in the fight data.
            QGuildFightData.Instance.GuildFightState = (int)MELVERIX.GuildFightInfo.GuildFightState.PREPARE_FOR_NORMAL_BATTLE;
        }
    }
}
