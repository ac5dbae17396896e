// The guild's red packets, run as their users would: a member entering the map is told of the packet its president
// sent (the stand-in's settings guild_red_packet), the popup grabs it, the gold comes; a grabbed packet is not told again.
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
    public void Grab_AGrabbedPacketIsNotToldAgainAndAnotherMemberIsToldItsTimeLeft()
    {
        Found("redpacketgiver", "redpacketgrabber", "Packets");
        SignIn("redpacketgrabber");
        Until(Packet + "Sender  \"redpacketgiver\"");
        Click(Packet + "BtnGet");
        Until(Lang("RED_PACKET_GET_1"));

        // The grabber's next session is not told of it again; the sender's, later, of the time it has left.
        SignIn("redpacketgrabber");
        Run(3);
        Assert.DoesNotContain("[UI_RedPacket]", UIDriver.Describe());
        SignIn("redpacketgiver");
        Until(Packet + "Time  \"");
        int lifetime = int.Parse(CfgManager.GetConfigById<MaterialCfg>(StandInServer.Start().GuildRedPackets[0]).Para3);
        string time = Array.Find(UIDriver.Describe().Split('\n'), l => l.Contains(Packet + "Time  "));
        Assert.InRange(TimeSpan.Parse(time.Substring(time.IndexOf('"')).Trim('"')).TotalSeconds, 1, lifetime - 3);
    }
}
