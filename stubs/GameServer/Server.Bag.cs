// Stand-in for the game's server: each player's bag and purse, kept in memory, which the other parts fill and take from.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        private readonly Dictionary<int, ItemBagDto> bags = new Dictionary<int, ItemBagDto>();
        private int nextItemId = 1;

        /// <summary>The bag of the session's player (an empty one at first).</summary>
        private ItemBagDto Bag(Session s)
        {
            ItemBagDto bag;
            int player = s.Player != null ? s.Player.public_info.id : 0;
            if (!bags.TryGetValue(player, out bag))
            {
                bag = new ItemBagDto();
                bags[player] = bag;
            }
            return bag;
        }

        /// <summary>Adds count of a material (materials stack on one entry); a change given tells it as new.</summary>
        private void AddMaterial(Session s, int cfgId, int count, PlayerChangeDto change = null)
        {
            change?.new_material.Add(new MaterialDto { config_id = cfgId, count = count });
            ItemBagDto bag = Bag(s);
            MaterialDto m = bag.material.Find(x => x.config_id == cfgId);
            if (m == null)
            {
                m = new MaterialDto { id = nextItemId++, config_id = cfgId };
                bag.material.Add(m);
            }
            m.count += count;
        }

        /// <summary>Takes count of a material; false (and nothing taken) when the bag holds fewer.</summary>
        private bool TakeMaterial(Session s, int cfgId, int count)
        {
            ItemBagDto bag = Bag(s);
            MaterialDto m = bag.material.Find(x => x.config_id == cfgId);
            if (m == null || m.count < count)
            {
                return false;
            }
            m.count -= count;
            if (m.count == 0)
            {
                bag.material.Remove(m);
            }
            return true;
        }

        /// <summary>Adds a pet spirit (each spirit is an entry of its own).</summary>
        private PetSpiritDto AddPetSpirit(Session s, int cfgId)
        {
            PetSpiritDto spirit = new PetSpiritDto { id = nextItemId++, cfg_id = cfgId };
            Bag(s).pet_spirit.Add(spirit);
            return spirit;
        }

        /// <summary>Tells the player what a reply changed (the client keeps it and tells its screens).</summary>
        private void SendPlayerChange(Session s, int msgId, PlayerChangeDto change)
        {
            Send(s, QMessageTable.PLAYER_CHANGE_PUSH, new PlayerChangePush { msg_id = msgId, change = change });
        }

        /// <summary>Takes price diamonds, blue ones first; false (nothing taken) when the player holds fewer.</summary>
        private bool TakeDiamonds(Session s, int price)
        {
            PlayerDto p = s.Player;
            if (p.blue_diamond + p.red_diamond < price)
            {
                return false;
            }
            int blue = System.Math.Min(p.blue_diamond, price);
            p.blue_diamond -= blue;
            p.red_diamond -= price - blue;
            return true;
        }

        private bool HandleBag(Session s, int id, object request)
        {
            if (id != QMessageTable.GET_BAG)
            {
                return false;
            }
            Send(s, id, new GetBagResponse { bag = Bag(s) });
            return true;
        }
    }
}
