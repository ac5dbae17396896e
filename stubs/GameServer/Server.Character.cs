// Stand-in for the game's server: its answers for the character: equipment and refine, skills, profile and appearance, share reward.
// It reads the shipped config tables (CfgManager) for what the game's server keeps in the same tables: the refine costs
// (MiscCfg 70001-70005), the equipment slots (EquipmentCfg), the refine lines (EquipmentRefineProperty/ValueCfg) and the
// skill nodes and levels (SkillNodeCfg, SkillLvUpCfg).
using System;
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        private const int REFINE_LINES = 4;
        private readonly Random refineRoll = new Random();

        /// <summary>What a new role gets of this part: its purse, and the equipment of the settings worn with rolled refine lines.</summary>
        private void NewCharacter(PlayerDto player)
        {
            player.gold = settings.StartGold;
            player.blue_diamond = settings.StartDiamond;
            player.essence = settings.StartEssence;
            player.talent = (int)ProtoBuf.PlayerTalentType.PlayerTalentType_Type1;
            ItemBagDto bag = new ItemBagDto();
            bags[player.public_info.id] = bag;
            for (int slot = 1; slot <= 6; slot++)
            {
                player.slot_info.Add(new EquipmentSlotInfoDto { equipment_type = slot });
            }
            foreach (int[] m in settings.StartMaterials)
            {
                bag.material.Add(new MaterialDto { id = nextItemId++, config_id = m[0], count = m[1] });
            }
            foreach (int cfgId in settings.StartEquipment)
            {
                EquipmentCfg cfg = CfgManager.GetConfigById<EquipmentCfg>(cfgId);
                EquipmentDto e = new EquipmentDto { id = nextItemId++, config_id = cfgId, equipped = true, type = cfg.EquipType };
                e.saved_refined_property.AddRange(RollRefine(e, null));
                bag.equipment.Add(e);
            }
        }

        /// <summary>Four refine lines of the kinds the equipment's slot rolls; a locked line keeps the saved one.</summary>
        private List<RefinedPropertyDto> RollRefine(EquipmentDto e, List<bool> locked)
        {
            List<int> kinds = CfgManager.GetPropTypesByEquipmentType(e.type);
            List<EquipmentRefineValueCfg> values = new List<EquipmentRefineValueCfg>();
            foreach (CfgBase row in CfgManager.GetConfig<EquipmentRefineValueCfg>())
            {
                if (kinds.Contains(((EquipmentRefineValueCfg)row).PropertyType))
                {
                    values.Add((EquipmentRefineValueCfg)row);
                }
            }
            List<RefinedPropertyDto> lines = new List<RefinedPropertyDto>();
            for (int i = 0; i < REFINE_LINES && values.Count > 0; i++)
            {
                if (locked != null && i < locked.Count && locked[i] && i < e.saved_refined_property.Count)
                {
                    RefinedPropertyDto kept = e.saved_refined_property[i];
                    lines.Add(new RefinedPropertyDto { property_id = kept.property_id, quality = kept.quality, value = kept.value });
                    continue;
                }
                EquipmentRefineValueCfg v = values[refineRoll.Next(values.Count)];
                lines.Add(new RefinedPropertyDto { property_id = v.PropertyType, quality = v.PropertyQuality, value = v.PropertyQuality * 10 });
            }
            return lines;
        }

        private readonly Dictionary<int, SkillInfoDto> skills = new Dictionary<int, SkillInfoDto>();

        private SkillInfoDto Skills(Session s)
        {
            SkillInfoDto info;
            if (!skills.TryGetValue(s.Player.public_info.id, out info))
            {
                info = new SkillInfoDto { talent_type = (TalentType)s.Player.talent };
                skills[s.Player.public_info.id] = info;
            }
            return info;
        }

        /// <summary>Takes the skill level's item (SkillLvUpCfg RequireItemId/Num); false when the bag holds too few.</summary>
        private bool TakeSkillItem(Session s, SkillLvUpCfg cfg)
        {
            return cfg.RequireItemId <= 0 || TakeMaterial(s, cfg.RequireItemId, cfg.RequireItemNum);
        }

        private static int MiscValue(int id)
        {
            return int.Parse(CfgManager.GetConfigById<MiscCfg>(id).Para1);
        }

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleCharacter(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            switch (id)
            {
                case QMessageTable.REFINE_EQUIPMENT:
                    {
                        // Gold (MiscCfg 70002) and diamonds (70001, plus 70002 + the locked lines): nothing is rolled when short.
                        RefineEquipmentRequest req = (RefineEquipmentRequest)request;
                        EquipmentDto e = Bag(s).equipment.Find(x => x.id == req.equipment_id && x.equipped);
                        int locks = req.locked.FindAll(x => x).Count;
                        int gold = MiscValue(70002);
                        int diamonds = MiscValue(70001) + (locks > 0 ? MiscValue(70002 + locks) : 0);
                        if (e != null && s.Player.gold >= gold && s.Player.blue_diamond + s.Player.red_diamond >= diamonds)
                        {
                            s.Player.gold -= gold;
                            int blue = Math.Min(diamonds, s.Player.blue_diamond);
                            s.Player.blue_diamond -= blue;
                            s.Player.red_diamond -= diamonds - blue;
                            e.unsaved_refined_property.Clear();
                            e.unsaved_refined_property.AddRange(RollRefine(e, req.locked));
                        }
                        Send(s, id, new RefineEquipmentResponse());
                        return true;
                    }

                case QMessageTable.SAVE_EQUIPMENT_REFINEMENT:
                    {
                        // Saving keeps the new roll, discarding drops it.
                        SaveEquipmentRefinementRequest req = (SaveEquipmentRefinementRequest)request;
                        EquipmentDto e = Bag(s).equipment.Find(x => x.id == req.equipment_id);
                        if (e != null && e.unsaved_refined_property.Count > 0)
                        {
                            if (req.save)
                            {
                                e.saved_refined_property.Clear();
                                e.saved_refined_property.AddRange(e.unsaved_refined_property);
                            }
                            e.unsaved_refined_property.Clear();
                        }
                        Send(s, id, new SaveEquipmentRefinementResponse());
                        return true;
                    }

                case QMessageTable.GET_SKILL_INFO:
                    Send(s, id, new GetSkillInfoResponse { skill_info = Skills(s) });
                    return true;

                case QMessageTable.OPEN_SKILL_NODE:
                    {
                        // The next node only, at its level, for its essence and materials (SkillNodeCfg); a refusal has no reply.
                        OpenSkillNodeRequest req = (OpenSkillNodeRequest)request;
                        SkillInfoDto info = Skills(s);
                        SkillNodeCfg cfg = CfgManager.GetConfigById<SkillNodeCfg>(req.node_id, true);
                        bool ok = cfg != null && req.node_id == info.learned_skill_node_id + 1
                            && s.Player.public_info.level >= cfg.RequiredLevel && s.Player.essence >= cfg.EssenceCost
                            && cfg.listItemCost.TrueForAll(m => m.MaterialCfg != null && Bag(s).material.Exists(x => x.config_id == m.MaterialCfg.Id && x.count >= m.Num));
                        if (ok)
                        {
                            s.Player.essence -= cfg.EssenceCost;
                            cfg.listItemCost.ForEach(m => TakeMaterial(s, m.MaterialCfg.Id, m.Num));
                            info.learned_skill_node_id = req.node_id;
                            Send(s, id, new OpenSkillNodeResponse());
                        }
                        return true;
                    }

                case QMessageTable.LEVEL_UP_SKILL:
                    {
                        // Learning (next = current) pays the skill's own item, levelling up pays the next level's; the node must be open.
                        LevelUpSkillRequest req = (LevelUpSkillRequest)request;
                        SkillInfoDto info = Skills(s);
                        SkillLvUpCfg cur = CfgManager.GetConfigById<SkillLvUpCfg>(req.current_cfg_id, true);
                        bool learn = req.next_cfg_id == req.current_cfg_id;
                        SkillLvUpCfg pay = learn ? cur : CfgManager.GetConfigById<SkillLvUpCfg>(req.next_cfg_id, true);
                        bool ok = cur != null && pay != null && cur.RequireSkillnode <= info.learned_skill_node_id
                            && (learn ? !info.learned_skills.Contains(cur.Id) : info.learned_skills.Contains(cur.Id) && cur.NextSkillId == pay.Id);
                        if (ok && TakeSkillItem(s, pay))
                        {
                            info.learned_skills.Remove(cur.Id);
                            info.learned_skills.Add(pay.Id);
                            Send(s, id, new LevelUpSkillResponse());
                        }
                        return true;
                    }

                case QMessageTable.NOTICE_SHARE_SUCCESS:
                    if (s.Player.share_state_type == (int)ProtoBuf.PlayerShareStateType.DIDNOT_SHARE)
                    {
                        s.Player.share_state_type = (int)ProtoBuf.PlayerShareStateType.SHARED_NOT_PRIZE_YET;
                    }
                    Send(s, id, new NoticeShareSuccessResponse());
                    return true;

                case QMessageTable.CLAIM_SHARE_REWARD:
                    // Only a share not yet rewarded is claimed; the reward comes in the bag.
                    if (s.Player.share_state_type == (int)ProtoBuf.PlayerShareStateType.SHARED_NOT_PRIZE_YET)
                    {
                        s.Player.share_state_type = (int)ProtoBuf.PlayerShareStateType.GET_SHARE_PRIZE;
                        AddMaterial(s, settings.ShareReward[0], settings.ShareReward[1]);
                        Send(s, id, new ClaimShareRewardResponse());
                        Send(s, QMessageTable.GET_BAG, new GetBagResponse { bag = Bag(s) });
                    }
                    return true;
            }
            return false;
        }
    }
}
