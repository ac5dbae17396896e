// Stand-in for the game's server: its answers for the guild's red packets (announced to the guild's members, grabbed
// once each for a share of gold).
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>A red packet of a guild: its material (MaterialCfg of type RED_PACKET), sender, creation and who grabbed it.</summary>
        private class RedPacket
        {
            public string Uuid;
            public int MaterialId;
            public string Sender;
            public int CreateTime;
            public HashSet<int> Grabbed = new HashSet<int>();
        }

        /// <summary>Each guild's red packets (one for each guild_red_packet line of the settings) and the packets each game link was told of.</summary>
        private readonly Dictionary<int, List<RedPacket>> redPackets = new Dictionary<int, List<RedPacket>>();
        private readonly Dictionary<Session, HashSet<string>> redPacketsAnnounced = new Dictionary<Session, HashSet<string>>();
        private readonly System.Random redPacketShare = new System.Random();

        /// <summary>The seconds a packet of the material may be grabbed (MaterialCfg Para3).</summary>
        private static int RedPacketLifetime(RedPacket p)
        {
            return int.Parse(CfgManager.GetConfigById<MaterialCfg>(p.MaterialId).Para3);
        }

        /// <summary>On a member's entering a scene: the guild's packets (made when a member first comes after the founding)
        /// within their lifetime that the member has not grabbed, each announced once to the link, sent by the guild's president.</summary>
        private void AnnounceRedPackets(Session s)
        {
            Guild g;
            if (s.Player == null || !guilds.TryGetValue(s.Player.public_info.guild_id, out g) || !g.Founded)
            {
                return;
            }
            List<RedPacket> packets;
            if (!redPackets.TryGetValue(g.Id, out packets))
            {
                string president = BasicInfo(g).president_name;
                packets = settings.GuildRedPackets.ConvertAll(material => new RedPacket { Uuid = System.Guid.NewGuid().ToString("N"), MaterialId = material, Sender = president, CreateTime = Now() });
                redPackets[g.Id] = packets;
            }
            HashSet<string> told;
            if (!redPacketsAnnounced.TryGetValue(s, out told))
            {
                told = new HashSet<string>();
                redPacketsAnnounced[s] = told;
            }
            foreach (RedPacket p in packets)
            {
                if (Now() - p.CreateTime < RedPacketLifetime(p) && !p.Grabbed.Contains(s.Player.public_info.id) && told.Add(p.Uuid))
                {
                    Send(s, QMessageTable.CREATE_GUILD_REDPACKET_PUSH, new CreateGuildRedPacketPush { uuid = p.Uuid, sender_name = p.Sender, red_packet_id = p.MaterialId, create_time = p.CreateTime });
                }
            }
        }

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleRedPacket(Session s, int id, object request)
        {
            if (s.Player == null || id != QMessageTable.GET_RED_PACKET)
            {
                return false;
            }
            GetRedPacketRequest req = (GetRedPacketRequest)request;
            GetRedPacketResponse rsp = new GetRedPacketResponse { uuid = req.uuid };
            Guild g;
            List<RedPacket> packets;
            RedPacket p = null;
            if (!guilds.TryGetValue(s.Player.public_info.guild_id, out g) || !g.Founded)
            {
                rsp.result = (int)GetRedPacketResponse.GetRedPacketResult.NO_GUILD;
            }
            else if (!redPackets.TryGetValue(g.Id, out packets) || (p = packets.Find(x => x.Uuid == req.uuid)) == null
                || Now() - p.CreateTime >= RedPacketLifetime(p) || !p.Grabbed.Add(s.Player.public_info.id))
            {
                rsp.result = (int)GetRedPacketResponse.GetRedPacketResult.NO_RED_PACKET;
            }
            else
            {
                // A share of gold between the packet's RedPacketCfg MinUnit and MaxUnit.
                RedPacketCfg cfg = CfgManager.GetConfigById<RedPacketCfg>(CfgManager.GetConfigById<MaterialCfg>(p.MaterialId).Para1);
                s.Player.gold += redPacketShare.Next(cfg.MinUnit, cfg.MaxUnit + 1);
                SendPlayerChange(s, id, new PlayerChangeDto { new_gold = s.Player.gold, new_goldSpecified = true });
                rsp.result = (int)GetRedPacketResponse.GetRedPacketResult.GET_PACKET_SUCCESS;
            }
            Send(s, id, rsp);
            return true;
        }
    }
}
