// The guild fight, run as its users would: the stand-in reports it open (guild_fight_open) and puts new roles on the
// fight's map (start_map 601); the map's script (Lua guild_fight) sets its gates, which say why they are shut.
using System;
using GameServer;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class GuildFightTests : IDisposable
{
    private const string Main = "UI_GuildMain/Root/Panel/";
    private const int FightMap = 601;

    private readonly ServerSettings settings;
    private readonly int startMap;
    private readonly bool open;

    public GuildFightTests()
    {
        NewProcess();
        StartGame();
        settings = StandInServer.Start();
        startMap = settings.StartMap;
        open = settings.GuildFightOpen;
        settings.StartMap = FightMap;
        settings.GuildFightOpen = true;
    }

    public void Dispose()
    {
        settings.StartMap = startMap;
        settings.GuildFightOpen = open;
        EngineHost.Reset();
        NewProcess();
    }

    /// <summary>The data a Player process starts without: the last session's role (whose map the next sign-in's first
    /// look at the player's data would enter) and the guild fight's phase, side and open state.</summary>
    private static void NewProcess()
    {
        QYPlayerInfoData.Destroy();
        QGuildData.Destroy();
        QGuildFightData.Destroy();
    }

    /// <summary>The README's sign-in of a new role, on the fight's map; then the wait before the map takes taps.</summary>
    private static QGuildFightController Enter(string account)
    {
        ToMap(account);
        Until(() => Map() is QGuildFightController && Map().player != null && QGuildFightData.Instance.IsOpen, "on the open guild fight's map");
        Run(GameConfig.EnterSceneDelay3 + 0.2f);
        return (QGuildFightController)Map();
    }

    private static QMapController Map()
    {
        return QYGlobalData.Instance.CurrentMap;
    }

    private static Transform Gate(string side)
    {
        return Map().transform.Find("Gates/" + side + "/Collider/Obstacle");
    }

    /// <summary>The host's tap on the ground at (x, z), then the frames until the hero stops.</summary>
    private static void Walk(float x, float z)
    {
        EngineHost.Tap(new Vector3(x, z, 0));
        Run(0.1f);
        Until(() => !Map().player.IsMoving, "the hero stopped");
    }

    private static float HeroX()
    {
        return Map().player.transform.position.x;
    }

    [Fact]
    public void Enter_WhileOpen_TheScriptKeepsTheHeroInItsCampAndSwitchesTheGatesOn()
    {
        QGuildFightController fight = Enter("gfentrant");
        Assert.Contains("UI_Map/Root/Panel/M_Anchor_TR/Info/MapName  \"" + Lang("__Map_Name__601") + "\"", UIDriver.Describe());
        // A guest (no rival info says otherwise): its camp is before the guest's gate, where the hero stands.
        Assert.False(QGuildFightData.Instance.IsHost);
        Assert.Equal(0f, HeroX());
        Assert.True(fight.IsInSelfGuildArea());
        Assert.False(fight.IsInFightArea());
        Assert.True(Gate("HostGuild").gameObject.activeSelf);
        Assert.True(Gate("GuestGuild").gameObject.activeSelf);
        Assert.True(Gate("GuestGuild").GetComponent<QBoxTrigger>().enabled);

        // Its exit leaves for the map scene: the beginner's map.
        Click("UI_Map/Root/Panel/M_Anchor_TR/Info/BtnExitScience", 0.1f);
        Until(() => Map() != null && !(Map() is QGuildFightController) && QYGlobalData.Instance.CurrentMapId == GameConfig.BeginnerMapId, "back on the beginner's map");
        Assert.True(QGuildFightData.Instance.ClickExit);
    }

    [Fact]
    public void Enter_WhileClosed_TheMapSendsTheRoleOnToTheBeginnersMap()
    {
        settings.GuildFightOpen = false;
        ToMap("gfclosed");
        // The fight's map is entered first (its controller makes the guild fight's data, which takes the closed state).
        Until(() => Map() is QGuildFightController, "on the guild fight's map");
        Until(() => Map() != null && !(Map() is QGuildFightController) && Map().player != null && QYGlobalData.Instance.CurrentMapId == GameConfig.BeginnerMapId, "on the beginner's map");
        Assert.False(QGuildFightData.Instance.IsOpen);
    }

    [Fact]
    public void Gates_ShutInTheirPhasesSayWhy()
    {
        Enter("gfwalker");
        QGuildFightData data = QGuildFightData.Instance;
        // Another guild won (phase 5 keeps the gate shut to all but the winner's members).
        data.WinGuildId = -1;
        // The guest's own gate stands at x 3 across its camp's way out, the host's (the rival's) at x 9.
        string[] tips = { null, null, "GuildFight_Collide_My_Guild_Gate_Prepare", null, "GuildFight_Collide_My_Guild_Gate_Elimine", "GuildFight_Collide_My_Guild_Gate_FightEnd" };
        foreach (int state in new[] { 2, 4, 5 })
        {
            data.GuildFightState = state;
            EngineHost.Tap(new Vector3(5, 0, 0));
            Until(Lang(tips[state]));
            Assert.True(HeroX() < 3, "pushed back into the camp in phase " + state);
            QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        }
        // The fight on (phase 3): the own gate opens, the rival's stays shut.
        data.GuildFightState = 3;
        Walk(6, 0);
        Assert.Equal(6f, HeroX(), 3);
        Assert.DoesNotContain("UI_CommonTipsAutoFly", UIDriver.Describe());
        EngineHost.Tap(new Vector3(12, 0, 0));
        Until(Lang("GuildFight_Collide_Opp_Guild_Gate"));
        Assert.True(HeroX() < 9);
    }

    [Fact]
    public void OpenState_ReachesTheGuildFightData_NoQuittingOrKickingThen()
    {
        // Founded on the fight's map: the founder with one backer.
        SignIn("gffounder");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "NoGuildContain/Button_Create");
        Click(Main + "NoGuildContain/Button_Create", 0.1f);
        const string create = "UI_GuildCreate/Root/Panel/";
        Until(create + "Page_3/GuildNameInput");
        Assert.True(UIDriver.Type(create + "Page_3/GuildNameInput", "FightClub"));
        for (int i = 0; i < 4; i++)
        {
            Click(create + "Page_3/Sprite_PeopleCount/BtnLeft", 0.1f);
        }
        Click(create + "Page_3/Button_Create", 0.1f);
        Until("UI_GuildCreateTips/Root/Panel/Sprite_Item/BtnOK");
        Click("UI_GuildCreateTips/Root/Panel/Sprite_Item/BtnOK", 0.1f);
        SignIn("gfmember");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "NoGuildContain/Button_Prepare");
        Click(Main + "NoGuildContain/Button_Prepare", 0.1f);
        string screen = Until("\"FightClub\"");
        string row = screen.Substring(0, screen.IndexOf("/Guild_Name  \"FightClub\""));
        row = row.Substring(row.LastIndexOf("UI_GuildCreate/"));
        Click(row + "/BtnAdd", 0.1f);
        Until("UI_CommonPopup/Root/Panel/Btns/Btn_2");
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2", 0.1f);
        Until("\"Lv1 FightClub\"");

        // A member's new session: the stand-in's open state reaches the guild fight's data.
        SignIn("gfmember");
        Until(() => QGuildFightData.Instance.IsOpen, "the guild fight open");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildMember");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        const string quit = Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/0/Player_Online";
        Until(quit);
        Click(quit, 0.1f);
        Until("UI_CommonPopup/Root/Panel/Btns/Btn_2");
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2", 0.1f);
        Until(Lang("GuildFight_Tip11"));
        Run(0.5f);
        Assert.True(QYPlayerInfoData.Instance.GuildId > 0);

        // Nor may the president kick the member out.
        SignIn("gffounder");
        Until(() => QGuildFightData.Instance.IsOpen, "the guild fight open");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017", 0.1f);
        Until(Main + "GuildManager/GuildInfo/ButtonGuildMember");
        Click(Main + "GuildManager/GuildInfo/ButtonGuildMember", 0.1f);
        string members = Main + "GuildManager/GuildMemberInfo/MemberObject/ScrollView/Grid/";
        screen = Until("button \"gfmember\"");
        string member = screen.Substring(0, screen.IndexOf("  button \"gfmember\""));
        Click(member.Substring(member.LastIndexOf(members)), 0.1f);
        Until("UI_GuildMemberTips/Root/Panel/Button_KickOutMember");
        Click("UI_GuildMemberTips/Root/Panel/Button_KickOutMember", 0.1f);
        Until(Lang("GuildFight_Tip10"));
        Run(0.5f);
        Assert.Contains(member.Substring(member.LastIndexOf(members)) + "  button \"gfmember\"", UIDriver.Describe());
    }
}
