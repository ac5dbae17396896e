// The guild's red packets, run as their users would: a member entering the map is told of the packet its president
// sent (the stand-in's settings guild_red_packet), the popup grabs it, the gold comes; then a second grab's refusal.
using System;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class RedPacketTests : IDisposable
{
    private const string Packet = "UI_RedPacket/Root/";

    public RedPacketTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>A click once the object shows, then the frames a user's next input comes after (closed screens go at a frame's end).</summary>
    private static void Click(string path)
    {
        Until(path);
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
        Run(0.1f);
    }

    /// <summary>A new session of the account (a Player process of its own), from the first scene to the map's HUD.</summary>
    private static void SignIn(string account)
    {
        EngineHost.Reset();
        QPetData.Destroy();
        QGuildData.Destroy();
        FirstScene.Create();
        Until("UI_Login/Root/Panel/BtnLogin");
        Login(account);
        PickServerAndStart();
        Until("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
    }

    /// <summary>The president founds the guild, the member backs it (README "Guild": Found).</summary>
    private static void Found(string president, string member, string guild)
    {
        const string create = "UI_GuildCreate/Root/Panel/";
        SignIn(president);
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
        Click("UI_GuildMain/Root/Panel/NoGuildContain/Button_Create");
        Assert.True(UIDriver.Type(create + "Page_3/GuildNameInput", guild));
        for (int i = 0; i < 4; i++)
        {
            Click(create + "Page_3/Sprite_PeopleCount/BtnLeft");
        }
        Click(create + "Page_3/Button_Create");
        Click("UI_GuildCreateTips/Root/Panel/Sprite_Item/BtnOK");
        Until("\"" + guild + "\"");

        SignIn(member);
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
        Click("UI_GuildMain/Root/Panel/NoGuildContain/Button_Prepare");
        string screen = Until("\"" + guild + "\"");
        string name = screen.Substring(0, screen.IndexOf("/Guild_Name  \"" + guild + "\""));
        Click(name.Substring(name.LastIndexOf(create)) + "/BtnAdd");
        Click("UI_CommonPopup/Root/Panel/Btns/Btn_2");
        Until("GuildInfo/GuildName  \"Lv1 " + guild + "\"");
    }

    /// <summary>The gold of one share: RedPacketCfg MinUnit..MaxUnit of the packet's material (MaterialCfg Para1).</summary>
    private static RedPacketCfg Share()
    {
        return CfgManager.GetConfigById<RedPacketCfg>(CfgManager.GetConfigById<MaterialCfg>(StandInServer.Start().GuildRedPackets[0]).Para1);
    }

    [Fact]
    public void Grab_TheSendersPacketPopsUpOnTheMapAndItsShareOfGoldComes()
    {
        Found("redpacketsender", "redpacketmember", "Envelopes");
        SignIn("redpacketsender");
        // Entering the map: the popup shows the president's packet; the sender is told its glamour.
        string screen = Until(Packet + "Sender  \"redpacketsender\"");
        Assert.Contains(Lang("RED_PACKET_MEILI").Replace("%1", Share().InitGlamour.ToString()), screen);
        int gold = QYPlayerInfoData.Instance.Gold;
        Click(Packet + "BtnGet");
        screen = Until(Lang("RED_PACKET_GET_1"));
        Assert.DoesNotContain("[UI_RedPacket]", screen);
        Assert.InRange(QYPlayerInfoData.Instance.Gold - gold, Share().MinUnit, Share().MaxUnit);
    }

    [Fact]
    public void Grab_ASecondGrabOfThePacketIsRefusedAndBringsNoGold()
    {
        Found("redpacketgiver", "redpacketgrabber", "Packets");
        SignIn("redpacketgrabber");
        Until(Packet + "Sender  \"redpacketgiver\"");
        Click(Packet + "BtnGet");
        Until(Lang("RED_PACKET_GET_1"));

        // The next session is told of the packet again: grabbing it again is refused with its tip.
        SignIn("redpacketgrabber");
        Until(Packet + "Sender  \"redpacketgiver\"");
        int gold = QYPlayerInfoData.Instance.Gold;
        Click(Packet + "BtnGet");
        string screen = Until(Lang("RED_PACKET_GET_2"));
        Assert.DoesNotContain("[UI_RedPacket]", screen);
        Assert.Equal(gold, QYPlayerInfoData.Instance.Gold);
    }
}
