/*
 * Turns a PlayerChangeDto into drop entries and answers how much of a config id the player owns.
 * GetAllDropList builds on GetDropList. It compares the change's new totals with the values
 * QYPlayerInfoData holds now, so it must run before those values take the change, or every gain
 * reads as nothing. GetItemCountByCfgId sends attribute ids to the player info and every other id
 * to QYBagData's counts.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton reading what a player change (PlayerChangeDto) brought as drops, and how much
    /// of an item or attribute the player owns.
    /// </summary>
    public class QYGameDataManager
    {
        private static QYGameDataManager instance;
        /// <summary>
        /// Created on first access; the class keeps no other state.
        /// </summary>
        public static QYGameDataManager Instance
        {
            get
            {
                if (instance == null) instance = new QYGameDataManager();
                return instance;
            }
        }

        /// <summary>New goods of the change: materials, skill books, equipment, gems and pet spirits.</summary>
        public List<QDropParam> GetDropList(PlayerChangeDto change)
        {
            List<QDropParam> list = new List<QDropParam>();
            // A null change gives an empty list rather than an error.
            if (change == null) return list;
            // Entries follow this order: materials, skill books, equipment, gems, pet spirits.
            // Only materials and gems carry their own count. Gem entries leave Id unset.
            foreach (MaterialDto m in change.new_material) list.Add(new QDropParam { ConfigId = m.config_id, Id = m.id, Count = m.count });
            foreach (SkillBookDto s in change.new_skill_book) list.Add(new QDropParam { ConfigId = s.config_id, Id = s.id, Count = 1 });
            foreach (EquipmentDto e in change.new_equipment) list.Add(new QDropParam { ConfigId = e.config_id, Id = e.id, Count = 1 });
            foreach (GemDto g in change.new_gem) list.Add(new QDropParam { ConfigId = g.config_id, Count = g.count });
            foreach (PetSpiritDto p in change.new_pet_spirit) list.Add(new QDropParam { ConfigId = p.cfg_id, Id = p.id, Count = 1 });
            return list;
        }

        /// <summary>GetDropList plus the gains in experience, essence and gold (new value minus current).</summary>
        public List<QDropParam> GetAllDropList(PlayerChangeDto change)
        {
            List<QDropParam> list = GetDropList(change);
            if (change == null) return list;
            QYPlayerInfoData player = QYPlayerInfoData.Instance;
            // Each gain is the new total minus the current one. It is added only when the field is
            // present and higher: new_gold 1500 against 1200 held gives a gold entry of 300, while
            // a drop in gold adds nothing.
            if (change.new_expSpecified && change.new_exp > player.Exp) list.Add(new QDropParam { ConfigId = (int)QBagData.specialId.Exp, Count = change.new_exp - player.Exp });
            if (change.new_essenceSpecified && change.new_essence > player.Essence) list.Add(new QDropParam { ConfigId = (int)QBagData.specialId.Crystal, Count = change.new_essence - player.Essence });
            if (change.new_goldSpecified && change.new_gold > player.Gold) list.Add(new QDropParam { ConfigId = (int)QBagData.specialId.Gold, Count = change.new_gold - player.Gold });
            return list;
        }

        public List<PetDto> GetDropPetList(PlayerChangeDto change)
        {
            // Returns the change's own list, not a copy, so editing the result alters the change.
            return change == null ? new List<PetDto>() : change.new_pet;
        }

        /// <summary>Attributes come from the player's info, goods from the bag.</summary>
        public int GetItemCountByCfgId(int cfgId)
        {
            // Attribute ids such as gold or exp are totals held on the player, not bag goods. An
            // attribute not listed below counts as 0.
            if (QCommon.GetConfigTypeByCfgId(cfgId) == QConfigType.ATTRIBUTE)
            {
                QYPlayerInfoData player = QYPlayerInfoData.Instance;
                switch ((QAttributeType)cfgId)
                {
                    case QAttributeType.CFG_ID_EXP: return player.Exp;
                    case QAttributeType.CFG_ID_ESSENCE: return player.Essence;
                    case QAttributeType.CFG_ID_GOLD: return player.Gold;
                    case QAttributeType.CFG_ID_BLUE_DIAMOND: return player.BlueDiamond;
                    case QAttributeType.CFG_ID_RED_DIAMOND: return player.RedDiamond;
                    case QAttributeType.CFG_PET_SOUL: return player.PetSoul;
                    default: return 0;
                }
            }
            return QYBagData.Instance.GetGoodsCountInBag(cfgId);
        }
    }
}
