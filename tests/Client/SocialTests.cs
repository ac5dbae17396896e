// Chat, friends, the player menu and marriage, run as a new user would (clicks and typing on the screen against the
// server stand-in), then the input checks they rest on.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// The game these tests share: social2 signs in (its role then exists), then groom enters the map, and bride, married
/// to groom in the settings, signs in for the first time while groom is in the game.
/// </summary>
public class SocialSession : IDisposable
{
    /// <summary>
    /// Runs once for the whole class, as its IClassFixture, so every test shares one game. social2
    /// signs in first only so that its role exists for the searches in Social2 and the friend
    /// tests. StartGame is called again before groom because EnterMap begins by waiting for the
    /// login button. The tests then act as groom.
    /// </summary>
    public SocialSession()
    {
        StartGame();
        SocialTests.EnterMap("social2");
        StartGame();
        SocialTests.EnterMap("groom");
        // Bride's first sign-in happens here, before any test runs. The marriage tests then wait
        // up to 10 s to read groom as MARRIED, with bride as his spouse.
        new MapTests.Watcher("bride").Dispose();
    }

    /// <summary>
    /// The fixture's Dispose runs only after the last SocialTests test, so the one session spans
    /// them all.
    /// </summary>
    public void Dispose()
    {
        EngineHost.Reset();
    }
}

/// <summary>
/// xUnit runs the tests of one collection one at a time. Sharing "network" with RedPacketTests and
/// ShopTests keeps these games from ever running alongside each other.
/// </summary>
[Collection("network")]
public class SocialTests : IClassFixture<SocialSession>
{
    /// <summary>
    /// These are path prefixes that the tests join to child names. The result is matched against
    /// the text of UIDriver.Describe.
    /// </summary>
    private const string Chat = "UI_Chat/Root/Panel/CtrlBar/Group_ChannelInput/";
    private const string Friends = "UI_FriendInfo/Root/Panel/";

    /// <summary>Each test starts on the map's HUD, with no other window open.</summary>
    public SocialTests(SocialSession session)
    {
        // The session is shared, so a window left open by an earlier test (chat, player menu,
        // popup) would catch the next test's clicks. The 3.5 s then runs on the class's own Run,
        // which hides Play.Run because a class member wins over a using static import.
        QUIManager.Instance.RemoveAllUIExcept(new System.Collections.Generic.List<string> { "UI_Map" });
        Run(3.5f);
    }

    /// <summary>Runs frames for the given seconds of game time (not the real time of Play.Run).</summary>
    private static void Run(float seconds)
    {
        // Time advances in ticks of 1/30 s. Run(1.1f), for example, ticks about 33 frames and
        // sleeps about 165 ms of real time in all. The float sum can add one more frame.
        for (float t = 0; t < seconds; t += 1f / 30f)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
    }

    /// <summary>The start's sign-in with the account, up to the map's HUD.</summary>
    internal static void EnterMap(string account)
    {
        // Waiting for the chat strip's background is the sign that the map's HUD is up.
        Until("UI_Login/Root/Panel/BtnLogin");
        Login(account);
        PickServerAndStart();
        Until("UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/BG");
        // The friend lists arrive with the game's other data.
        Stopwatch clock = Stopwatch.StartNew();
        // No assertion follows this loop. On a 10 s timeout EnterMap returns anyway, and a null
        // friend list only shows later, in the tests that read it.
        while (QFriendData.Instance.m_FriendList == null && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
    }

    private static void Send(string text)
    {
        // A false from UIDriver.Type fails the test here, before Send is clicked.
        Assert.True(UIDriver.Type(Chat + "Input", text));
        Click(Chat + "Button_Send");
    }

    [Fact]
    public void Chat_SentLineShowsInWindowStripAndBubble()
    {
        // Clicking the chat strip's background is what opens the chat window.
        Click("UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/BG");
        Until(Chat + "Input");
        Send("hello from groom");
        // One sent line is checked in three places: the window's scroll here, then, after the
        // window closes, the HUD strip and the chat bubble over the player.
        Until("ChatScroll/Txt_Chat/ChatItemPerfab(Clone)/LabelPerfab(Clone)  \"hello from groom\"");
        Click("UI_Chat/Root/Panel/Button_Close");
        Until("ChatFlex/Panel/Container/ChatItemPerfab(Clone)/LabelPerfab(Clone)  \"hello from groom\"");
        Until("HeadInfo/Panel1/Player/ChatPop/LabelPerfab(Clone)  \"hello from groom\"");
    }

    [Fact]
    public void Chat_BubbleShowsAfterMoreLinesThanItsBoxKeeps()
    {
        // Twelve world lines within one of the bubbles' 1 s polls; their box keeps 10.
        for (int i = 0; i < 12; i++)
        {
            // All twelve go in with no frame between them, so they land inside a single bubble
            // poll. That is two lines more than the box keeps.
            QChatService.Instance.SendSelfMessage(ProtoBuf.ChannelType.CHANNEL_WORLD, "burst " + i);
        }
        // The 1.5 s lets at least one poll pass over the burst before the checked line is sent.
        Run(1.5f);
        Click("UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/BG");
        Until(Chat + "Input");
        Send("after the burst");
        Until("ChatScroll/Txt_Chat/ChatItemPerfab(Clone)/LabelPerfab(Clone)  \"after the burst\"");
        Click("UI_Chat/Root/Panel/Button_Close");
        Until("HeadInfo/Panel1/Player/ChatPop/LabelPerfab(Clone)  \"after the burst\"");
        // Shown once, the bubble goes after its 3 s.
        Run(4.5f);
        // After 4.5 s the bubble's 3 s are over, so its label has gone from the screen.
        Assert.DoesNotContain("ChatPop/LabelPerfab(Clone)  \"after the burst\"", UIDriver.Describe());
    }

    [Fact]
    public void Chat_TabShowsTheChannelsItIsSetTo()
    {
        Click("UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/BG");
        Until(Chat + "Input");
        Run(0.2f);
        // Each tab is named F_ plus the ChatType's number.
        Click("UI_Chat/Root/Panel/Group_Channel/F_" + (int)ChatType.CHAT_TYPE_MAP);
        Send("a map line");
        Until("\"a map line\"");
        Run(1.1f);
        Click("UI_Chat/Root/Panel/Group_Channel/F_" + (int)ChatType.CHAT_TYPE_WORLD);
        Run(1.1f);
        // At this point the world tab does not list the map line. The settings below change that.
        Assert.DoesNotContain("ChatScroll/Txt_Chat/ChatItemPerfab(Clone)/LabelPerfab(Clone)  \"a map line\"", UIDriver.Describe());
        // The world tab (Toggle_2) shows the map channel (Toggle_3) too.
        Click(Chat + "Button_Setting");
        Until("UI_ChatSettingWin/Root/Panel/Group_Selection/Toggle_3");
        // In the settings window, Toggle_2 picks the world tab and Toggle_3 adds the map channel
        // to it. Clicking MaskBG closes the window.
        Click("UI_ChatSettingWin/Root/Panel/Group_Channel/Toggle_2");
        Click("UI_ChatSettingWin/Root/Panel/Group_Selection/Toggle_3");
        Click("UI_ChatSettingWin/Root/MaskBG");
        Until("ChatScroll/Txt_Chat/ChatItemPerfab(Clone)/LabelPerfab(Clone)  \"a map line\"");
    }

    [Fact]
    public void Chat_SendChecks()
    {
        QChatLogic chat = QChatService.Instance.localControl;
        int world = (int)ProtoBuf.ChannelType.CHANNEL_WORLD;

        // Typing drops control characters and \ { } [ ] ".
        Assert.Equal('\0', chat.ValidateChatInput("", 0, '{'));
        // ValidateChatInput returns '\0' for a refused character and the character itself for an
        // allowed one.
        Assert.Equal('\0', chat.ValidateChatInput("", 0, '"'));
        Assert.Equal('\0', chat.ValidateChatInput("", 0, '\n'));
        Assert.Equal('a', chat.ValidateChatInput("", 0, 'a'));

        // An empty or blank line is not sent.
        string text = "   ";
        // A line of spaces counts as blank, the same as "".
        Assert.False(chat.ValidateChatSend(ref text, world));
        text = "";
        Assert.False(chat.ValidateChatSend(ref text, world));

        // A banned word is masked.
        text = "you cheater";
        // The masking happens in place through ref: "cheater" has seven letters, so it becomes
        // seven asterisks.
        Assert.True(chat.ValidateChatSend(ref text, world));
        Assert.Equal("you *******", text);

        // More than one a second.
        chat.SubmitTextChat(world, ref text, null);
        // "next" is checked right after the masked line was submitted, with no frame between, so
        // the one-a-second rule refuses it.
        text = "next";
        Assert.False(chat.ValidateChatSend(ref text, world));
        Until(QLanguage.GetLangCustom("Chat_Filtered_Too_Fast"));

        // The same text a third time within 60 s.
        text = "same";
        // Each 1.1 s gap keeps clear of the one-a-second rule. The submissions land at about 1.1 s
        // and 2.2 s, and the third check at about 3.3 s, all well inside 60 s.
        Run(1.1f);
        chat.SubmitTextChat(world, ref text, null);
        Run(1.1f);
        chat.SubmitTextChat(world, ref text, null);
        Run(1.1f);
        Assert.False(chat.ValidateChatSend(ref text, world));
        Until(QLanguage.GetLangCustom("Chat_Reapeated_Warning"));

        // A channel the role may not use: the team channel without a team.
        text = "team?";
        // Groom has no team in this session, so the team channel is refused.
        Assert.False(chat.ValidateChatSend(ref text, (int)ProtoBuf.ChannelType.CHANNEL_TEAM));
        Until(QLanguage.GetLangCustom("Chat_Filtered_Warning_Team"));
    }

    private static void FriendWindow()
    {
        // Btn_210022 on the HUD's team area opens the friend window. The 0.5 s gives its lists
        // time to fill.
        Click("UI_Map/Root/Panel/M_Anchor_TL/Normal/Team/Btn_210022");
        Until(Friends + "Tab_2");
        Run(0.5f);
    }

    [Fact]
    public void Friends_SearchAndAdd_ShowsTheRoleInTheList()
    {
        FriendWindow();
        Click(Friends + "Tab_2");
        Run(0.2f);
        // Tab_2 of the window, then Tab_1 inside it, leads to the search page with the name field.
        Click(Friends + "Content2/Tab_1");
        Run(0.5f);
        Assert.True(UIDriver.Type(Friends + "Content2/Content1/Input", "social2"));
        Click(Friends + "Content2/Content1/Input/BtnSearch");
        Until(Friends + "Content2/Content1/ScrollView/UIGrid/0/Name  \"social2\"");
        Click(Friends + "Content2/Content1/ScrollView/UIGrid/0/BtnAddFriend");
        Until(QLanguage.GetLangCustom("Friend_Add_Other_Friend").Replace("%1", "social2"));
        Click(Friends + "Tab_0");
        Until(Friends + "Content0/ScrollView/UIGrid/0/Name  \"social2\"");
    }

    [Fact]
    public void Friends_Checks()
    {
        FriendWindow();
        QFriendData data = QFriendData.Instance;

        // The empty name is refused before any reply can be awaited.
        data.RequestSearchFriend("");
        Until(QLanguage.GetLangCustom("Common_Input_Empty"));

        data.RequestSearchFriend("social2");
        Stopwatch clock = Stopwatch.StartNew();
        // m_DtoList[3] holds the search results, as Social2 also reads them. If the 10 s pass with
        // none, the [0] below throws.
        while (data.m_DtoList[3].Count == 0 && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        ProtoBuf.FriendDto other = data.m_DtoList[3][0];
        data.m_TargetName = other.name;
        // MAX_COUNT is static and shared by the session's later tests, so the finally puts both
        // caps back.
        int friendMax = QFriendData.MAX_COUNT[0], blackMax = QFriendData.MAX_COUNT[1];
        try
        {
            // Already a friend, a full friend list.
            if (!data.IsInFriendList(other.player_id))
            {
                data.RequestAddFriend(other.player_id);
                Until(QLanguage.GetLangCustom("Friend_Add_Other_Friend").Replace("%1", other.name));
            }
            data.RequestAddFriend(other.player_id);
            Until(QLanguage.GetLangCustom("Friend_Already_In_Friend_List"));
            // Setting the cap to the list's present count makes the list full. Adding 100000 to
            // social2's id gives an id that is not already a friend, so the full-list tip answers
            // instead of the already-a-friend one. For example, with one friend listed, the cap
            // becomes 1.
            QFriendData.MAX_COUNT[0] = data.m_DtoList[0].Count;
            data.RequestAddFriend(other.player_id + 100000);
            Until(QLanguage.GetLangCustom("Friend_Enough_Friend"));

            // Already blacklisted, a full blacklist.
            if (!data.IsInBlackList(other.player_id))
            {
                data.RequestAddBlack(other.player_id);
                Until(QLanguage.GetLangCustom("Friend_Add_Black").Replace("%1", other.name));
            }
            data.RequestAddBlack(other.player_id);
            Until(QLanguage.GetLangCustom("Friend_Already_In_Black_List"));
            // This is the same trick for the blacklist, whose count is m_DtoList[1].
            QFriendData.MAX_COUNT[1] = data.m_DtoList[1].Count;
            data.RequestAddBlack(other.player_id + 100000);
            Until(QLanguage.GetLangCustom("Friend_Enough_Black"));
        }
        finally
        {
            QFriendData.MAX_COUNT[0] = friendMax;
            QFriendData.MAX_COUNT[1] = blackMax;
        }
    }

    [Fact]
    public void Friends_AFriendsCardBlacklistsThem()
    {
        int other = Social2();
        QFriendData data = QFriendData.Instance;
        // Social2 must be a friend first so that a row with its card button shows under Tab_0.
        if (!data.IsInFriendList(other))
        {
            data.m_TargetName = "social2";
            data.RequestAddFriend(other);
            Until(Lang("Friend_Add_Other_Friend").Replace("%1", "social2"));
        }
        FriendWindow();
        Click(Row(Friends + "Content0/ScrollView/UIGrid/", "social2") + "BtnGetInfo");
        Until("UI_OtherPlayerInfo/Root/Panel/Name  \"social2\"");
        // BtnForbid first asks for confirmation; Btn_2 of the common popup gives it.
        Click("UI_OtherPlayerInfo/Root/Panel/BtnForbid");
        Until(Lang("Friend_Ask_Add_Black").Replace("%1", "social2"));
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2");
        Until(Lang("Friend_Add_Black").Replace("%1", "social2"));
        Click("UI_OtherPlayerInfo/Root/Panel/BtnClose");
        Click(Friends + "Tab_1");
        Row(Friends + "Content1/ScrollView/UIGrid/", "social2");
        // This takes social2 off the blacklist again, so the session's later tests find it as
        // before.
        data.RequestRemoveBlacklist(other);
        Until(Lang("Friend_Remove_Black").Replace("%1", "social2"));
    }

    /// <summary>social2's id, as a search finds it.</summary>
    private static int Social2()
    {
        QFriendData.Instance.RequestSearchFriend("social2");
        Stopwatch clock = Stopwatch.StartNew();
        while (QFriendData.Instance.m_DtoList[3].Find(f => f.name == "social2") == null && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        // If the 10 s pass without a match, Find returns null and reading player_id throws.
        return QFriendData.Instance.m_DtoList[3].Find(f => f.name == "social2").player_id;
    }

    /// <summary>The player menu of a player, as a name in the chat opens it.</summary>
    private static QInteractiveUIController Menu(int id, string name, int guild, bool online, bool inTeam)
    {
        // Any earlier menu is removed, with a frame run, before a new one is made, so that the
        // wait on the Name label reads the new menu.
        QUIManager.Instance.RemoveUIByName("UI_Interactive");
        Run(0.1f);
        QInteractiveUIController menu = QUIManager.Instance.CreateUI("UI_Interactive").objRoot.GetComponent<QInteractiveUIController>();
        menu.SetParam(id, name, 1, 1, guild, online, inTeam);
        Until("UI_Interactive/Root/Panel/Top/Info/Name  \"" + name + "\"");
        return menu;
    }

    [Fact]
    public void PlayerMenu_OffersEachJobAndGoesToIt()
    {
        int other = Social2();
        // Guild 0, online and in no team is the case in which all five jobs below are offered.
        Menu(other, "social2", 0, true, false);
        string screen = UIDriver.Describe();
        foreach (string key in new[] { "Interactive_Team", "Interactive_Invite_Guild", "Interactive_Chat", "Interactive_CompareNotes", "Interactive_Check" })
        {
            Assert.Contains(QLanguage.GetLangCustom(key), screen);
        }
        // Private chat: the chat window on the private channel with that player.
        Click("UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_CHAT);
        Until(Chat + "Input");
        Assert.Equal(other, QChatService.Instance.localControl.selectedPlayer.id);
    }

    [Fact]
    public void PlayerMenu_Checks()
    {
        int other = Social2();
        string team = "UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_INVITE_TEAM;
        string apply = "UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_APPLY_TEAM;
        string guild = "UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_INVITE_GUILD;
        string duel = "UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_COMPARE_NOTES;

        // A team invitation to a player in a team is refused (the menu stays), to a free one it goes out.
        Menu(other, "social2", 0, true, true);
        // UIDriver.Click returning false is how this test reads a refused job.
        Assert.False(UIDriver.Click(team));
        Menu(other, "social2", 0, true, false);
        Click(team);
        Run(0.2f);
        // A sent invitation closes the menu, so "UI_Interactive" leaves the screen's description.
        Assert.DoesNotContain("UI_Interactive", UIDriver.Describe());

        // A guild invitation without a guild, or to a member of one, is refused.
        Menu(other, "social2", 0, true, false);
        Assert.False(UIDriver.Click(guild));
        // Guild 7 marks social2 as a member of a guild. Both this call and the one with guild 0
        // are refused.
        Menu(other, "social2", 7, true, false);
        Assert.False(UIDriver.Click(guild));

        QTeamData data = QTeamData.Instance;
        int me = QYPlayerInfoData.Instance.PlayerId;
        try
        {
            // In a team: no application to another team, no duel with a teammate.
            data.TeamInfo = new ProtoBuf.TeamDto { leader_id = me };
            data.TeamMemberList.Add(new ProtoBuf.TeamPlayerDto { player_id = me });
            data.TeamMemberList.Add(new ProtoBuf.TeamPlayerDto { player_id = other });
            Menu(other, "social2", 0, true, true);
            Assert.False(UIDriver.Click(apply));
            Click(duel);
            Until(QLanguage.GetLangCustom("CompareNotes_CanNotInSameTeam"));
        }
        finally
        {
            data.TeamInfo = null;
            data.TeamMemberList.Clear();
        }
    }

    [Fact]
    public void Marriage_ReadsTheStateAndInvitesAGuest()
    {
        QYPlayerInfoData me = QYPlayerInfoData.Instance;
        Stopwatch clock = Stopwatch.StartNew();
        // Bride's sign-in in the fixture is what makes groom married. The state can take some
        // frames to arrive, so the test waits up to 10 s.
        while (me.MyMarryState != (int)QMarryStates.MARRIED && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        Assert.Equal((int)QMarryStates.MARRIED, me.MyMarryState);
        Assert.Equal("bride", me.SpouseInfo.player_name);
        Assert.True(me.IsMainPlayer);

        // The invitation card is in the bag, so the menu offers the wedding invitation.
        QYBagData.Instance.RequestGetBag();
        clock.Restart();
        MarryCfg cfg = CfgManager.GetConfigById<MarryCfg>(me.MyMarryScope);
        while (QYBagData.Instance.GetGoodsCountInBag(cfg.InvitationId) == 0 && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        Assert.Equal(1, QYBagData.Instance.GetGoodsCountInBag(cfg.InvitationId));
        int other = Social2();
        // Dropping social2 from the guest list makes the invitation new, whichever marriage test
        // ran first.
        me.InvitationGuestList.RemoveAll(g => g.player_id == other);
        Menu(other, "social2", 0, true, false);
        Click("UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_INVITE_WEDDING);
        Until(QLanguage.GetLangCustom("Marry_Invite_Guest_Tips"));
    }

    [Fact]
    public void Marriage_InviteChecks()
    {
        QYPlayerInfoData me = QYPlayerInfoData.Instance;
        Stopwatch clock = Stopwatch.StartNew();
        MarryCfg cfg = null;
        QYBagData.Instance.RequestGetBag();
        // cfg is assigned inside the loop's condition. Because || stops at the first true part,
        // cfg stays null for as long as groom is not yet MARRIED.
        while ((me.MyMarryState != (int)QMarryStates.MARRIED || (cfg = CfgManager.GetConfigById<MarryCfg>(me.MyMarryScope, true)) == null
            || QYBagData.Instance.GetGoodsCountInBag(cfg.InvitationId) == 0) && clock.Elapsed.TotalSeconds < 10)
        {
            Run(0.1f);
        }
        int other = Social2();
        string invite = "UI_Interactive/Root/Panel/Grid/Icon_" + (int)QInteractiveUIController.QInteractiveType.TYPE_INVITE_WEDDING;
        me.InvitationGuestList.RemoveAll(g => g.player_id == other);

        // Offline.
        Menu(other, "social2", 0, false, false);
        Click(invite);
        Until(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Offline"));

        // Invited already; past the guest limit (MarryCfg.InvitationNum).
        me.InvitationGuestList.Add(new ProtoBuf.MarryPlayerDto { player_id = other, player_name = "social2" });
        try
        {
            Menu(other, "social2", 0, true, false);
            Click(invite);
            Until(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Already_Invite"));
            // The list must already reach InvitationNum; with a limit of 1, for example, social2's
            // entry alone fills it. The id plus 100000 is then a guest not on the list, so the
            // limit's tip answers.
            Assert.True(me.InvitationGuestList.Count >= cfg.InvitationNum);
            Menu(other + 100000, "someone", 0, true, false);
            Click(invite);
            Until(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Max_Count"));
        }
        finally
        {
            // This takes social2 off the guest list again, even when an Until above fails.
            me.InvitationGuestList.RemoveAll(g => g.player_id == other);
        }
    }
}
