// Stand-in for the game's server: its answers for quests, the newbie guide, the map guardian, rare monsters, the totem.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Each player's totem: the layer (0-based) and the nodes lit on each of its loops.</summary>
        private class Totem
        {
            public int Layer;
            public int[] Lit = new int[QTotemData.LAYER_LOOP_NUM];
        }

        private readonly Dictionary<int, Totem> totems = new Dictionary<int, Totem>();
        private readonly System.Random chance = new System.Random();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleQuests(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            switch (id)
            {
                case QMessageTable.GET_MAGIC_LEVEL:
                    Send(s, id, new GetMagicLevelResponse { level = MagicLevel(s) });
                    return true;

                case QMessageTable.LIGHT_MAGIC_NODE:
                    Send(s, id, new LightMagicNodeResponse { lighted_node_id = LightMagicNode(s, ((LightMagicNodeRequest)request).loop_id) });
                    return true;
            }
            return false;
        }

        /// <summary>Tells the player what a reply changed (the client keeps it and tells its screens).</summary>
        private void SendPlayerChange(Session s, int msgId, PlayerChangeDto change)
        {
            Send(s, QMessageTable.PLAYER_CHANGE_PUSH, new PlayerChangePush { msg_id = msgId, change = change });
        }

        /// <summary>MagicLoopCfg id of a loop of a layer (both 0-based), as the client numbers them.</summary>
        private static int LoopId(int layer, int loop)
        {
            return (layer + 1) * 1000 + loop + 1;
        }

        private Totem TotemOf(Session s)
        {
            Totem t;
            if (!totems.TryGetValue(s.Player.public_info.id, out t))
            {
                t = new Totem();
                totems[s.Player.public_info.id] = t;
            }
            return t;
        }

        /// <summary>The player's layer; a layer whose loops are all lit gives way to the next one that MagicLoopCfg holds.</summary>
        private MagicLevelDto MagicLevel(Session s)
        {
            Totem t = TotemOf(s);
            if (System.Array.TrueForAll(t.Lit, n => n >= QTotemData.LOOP_NODE_NUM)
                && CfgManager.GetConfigById<MagicLoopCfg>(LoopId(t.Layer + 1, 0), true) != null)
            {
                t.Layer++;
                t.Lit = new int[QTotemData.LAYER_LOOP_NUM];
            }
            MagicLevelDto level = new MagicLevelDto();
            for (int i = 0; i < QTotemData.LAYER_LOOP_NUM; i++)
            {
                level.loop.Add(new MagicLoopDto { cfg_id = LoopId(t.Layer, i), lighted_node_id = t.Lit[i] });
            }
            return level;
        }

        /// <summary>
        /// Lights the next node of the loop, paying its essence (MagicLoopCfg); it holds by the
        /// node's success rate. The lit count comes back, 0 when nothing was lit.
        /// </summary>
        private int LightMagicNode(Session s, int loopCfgId)
        {
            Totem t = TotemOf(s);
            int loop = loopCfgId - LoopId(t.Layer, 0);
            MagicLoopCfg cfg = CfgManager.GetConfigById<MagicLoopCfg>(loopCfgId, true);
            if (cfg == null || loop < 0 || loop >= QTotemData.LAYER_LOOP_NUM || t.Lit[loop] >= QTotemData.LOOP_NODE_NUM)
            {
                return 0;
            }
            int node = t.Lit[loop];
            // Nodes 4 and 9 are free; the paid ones take EssenceCost1..8 and SucceedRate1..8 in turn.
            int paid = node < 4 ? node : node - 1;
            int cost = node % 5 == 4 ? 0 : (short)typeof(MagicLoopCfg).GetField("EssenceCost" + (paid + 1)).GetValue(cfg);
            int rate = node % 5 == 4 ? 100 : (short)typeof(MagicLoopCfg).GetField("SucceedRate" + (paid + 1)).GetValue(cfg);
            if (s.Player.essence < cost)
            {
                return 0;
            }
            s.Player.essence -= cost;
            SendPlayerChange(s, QMessageTable.LIGHT_MAGIC_NODE, new PlayerChangeDto { new_essence = s.Player.essence });
            if (chance.Next(100) >= rate)
            {
                return 0;
            }
            t.Lit[loop] = node + 1;
            return t.Lit[loop];
        }
    }
}
