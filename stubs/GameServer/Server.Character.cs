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
            player.talent = (int)ProtoBuf.PlayerTalentType.PlayerTalentType_Type1;
            ItemBagDto bag = new ItemBagDto();
            bags[player.public_info.id] = bag;
            for (int slot = 1; slot <= 6; slot++)
            {
                player.slot_info.Add(new EquipmentSlotInfoDto { equipment_type = slot });
            }
            foreach (int cfgId in settings.StartFashions)
            {
                bag.fashion.Add(new FashionDto { fashion_id = nextItemId++, fashion_cfg = cfgId });
            }
            foreach (int cfgId in settings.StartWings)
            {
                bag.wing.Add(new WingDto { id = nextItemId++, cfg_id = cfgId });
            }
            foreach (int cfgId in settings.StartMounts)
            {
                bag.mount.Add(new MountDto { id = nextItemId++, cfg_id = cfgId });
            }
            foreach (int cfgId in settings.StartAssistPets)
            {
                bag.auxiliary_pet.Add(new AuxiliaryPetDto { id = nextItemId++, cfg_id = cfgId });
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

        /// <summary>Buys a fashion at a FashionPriceCfg price (diamonds and glamour) if the role may wear it (FashionCfg).</summary>
        private BuyFashionResult BuyFashion(Session s, BuyFashionItemRequest req)
        {
            FashionCfg fashion = CfgManager.GetConfigById<FashionCfg>(req.fashion_id, true);
            FashionPriceCfg price = CfgManager.GetConfigById<FashionPriceCfg>(req.fashion_price_id, true);
            int glamour = s.Player.public_info.glamour_info != null ? s.Player.public_info.glamour_info.can_use_glamour : 0;
            if (fashion == null || price == null || price.GroupId != fashion.SortId
                || (fashion.Professional != 0 && fashion.Professional != s.Player.public_info.profession))
            {
                return BuyFashionResult.FASHION_NOT_MATCH;
            }
            if (s.Player.public_info.level < fashion.LevelLimit)
            {
                return BuyFashionResult.LEVEL_TOO_LOW;
            }
            if (s.Player.blue_diamond + s.Player.red_diamond < price.DiamondCost)
            {
                return BuyFashionResult.DIAMOND_NO_ENOUGH;
            }
            if (glamour < price.CharmCost)
            {
                return BuyFashionResult.GLAMOUR_NO_ENOUGH;
            }
            TakeDiamonds(s, price.DiamondCost);
            Bag(s).fashion.Add(new FashionDto { fashion_id = nextItemId++, fashion_cfg = fashion.Id });
            return BuyFashionResult.BUY_FASHION_SUCCESS;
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
                        if (e != null && s.Player.gold >= gold && TakeDiamonds(s, diamonds))
                        {
                            s.Player.gold -= gold;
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

                case QMessageTable.QUERY_OTHER_PLAYER_INFO:
                    {
                        // Another role's profile: its worn equipment and skill node, unless it refuses to be looked at.
                        PlayerDto other;
                        if (players.TryGetValue(((QueryOtherPlayerInfoRequest)request).player_id, out other))
                        {
                            QueryOtherPlayerInfoResponse rsp = new QueryOtherPlayerInfoResponse { is_refused = other.refused_to_be_queried };
                            if (!rsp.is_refused)
                            {
                                OtherPlayerInfoDto info = new OtherPlayerInfoDto { public_info = other.public_info, properties_dto = other.properties_dto, clothes_cfg_id = other.fashion_clothes_id };
                                info.slot_info.AddRange(other.slot_info);
                                ItemBagDto bag;
                                if (bags.TryGetValue(other.public_info.id, out bag))
                                {
                                    info.equipment.AddRange(bag.equipment.FindAll(e => e.equipped));
                                }
                                SkillInfoDto skill;
                                info.skill_node = skills.TryGetValue(other.public_info.id, out skill) ? skill.learned_skill_node_id : 0;
                                rsp.other_player_info = info;
                            }
                            Send(s, id, rsp);
                        }
                        return true;
                    }

                case QMessageTable.CHANGE_TALENT:
                    s.Player.talent = ((ChangeTalentTypeRequest)request).new_talent_type;
                    Skills(s).talent_type = (TalentType)s.Player.talent;
                    Send(s, id, new ChangeTalentTypeResponse());
                    return true;

                case QMessageTable.EQUIP_FASHION:
                    {
                        // Wearing the fashion worn takes it off; the client keeps which slot it sits in.
                        EquipFashionRequest req = (EquipFashionRequest)request;
                        FashionDto f = Bag(s).fashion.Find(x => x.fashion_id == req.fashion_id);
                        if (f != null)
                        {
                            FashionCfg cfg = CfgManager.GetConfigById<FashionCfg>(f.fashion_cfg);
                            bool clothes = cfg.FashionType == (int)FashionItemType.Clothes;
                            int worn = clothes ? s.Player.fashion_clothes_id : s.Player.fashion_weapon_id;
                            int now = worn == f.fashion_id ? 0 : f.fashion_id;
                            if (clothes) s.Player.fashion_clothes_id = now; else s.Player.fashion_weapon_id = now;
                            Send(s, id, new EquipFashionResponse { fashion_id = f.fashion_id });
                        }
                        return true;
                    }

                case QMessageTable.BUY_FASHION:
                    {
                        BuyFashionResult result = BuyFashion(s, (BuyFashionItemRequest)request);
                        Send(s, id, new BuyFashionItemResponse { result = result });
                        if (result == BuyFashionResult.BUY_FASHION_SUCCESS)
                        {
                            Send(s, QMessageTable.GET_BAG, new GetBagResponse { bag = Bag(s) });
                        }
                        return true;
                    }

                case QMessageTable.EQUIP_WING:
                    {
                        WingDto w = Bag(s).wing.Find(x => x.id == ((EquipWingRequest)request).wing_id);
                        if (w != null)
                        {
                            s.Player.equip_wing_id = w.id;
                            s.Player.public_info.wing_cfg = w.cfg_id;
                            Send(s, id, new EquipWingResponse { wing_id = w.id, wing_cfg_id = w.cfg_id });
                        }
                        return true;
                    }

                case QMessageTable.EQUIP_MOUNT:
                    {
                        EquipMountRequest req = (EquipMountRequest)request;
                        MountDto m = Bag(s).mount.Find(x => x.id == req.mount_id);
                        if (m != null)
                        {
                            s.Player.equip_mount_id = req.is_equip ? m.id : 0;
                            s.Player.public_info.mount_cfg_id = req.is_equip ? m.cfg_id : 0;
                            s.Player.public_info.is_ride_mount &= req.is_equip;
                            Send(s, id, new EquipMountResponse { mount_id = s.Player.equip_mount_id, mount_cfg_id = s.Player.public_info.mount_cfg_id });
                        }
                        return true;
                    }

                case QMessageTable.RIDE_MOUNT:
                    {
                        // Riding needs a mount equipped; the others in the scene see the role mount or get down.
                        bool ride = ((RideMountRequest)request).is_ride && s.Player.equip_mount_id > 0;
                        s.Player.public_info.is_ride_mount = ride;
                        Send(s, id, new RideMountResponse());
                        foreach (Session other in InScene(s))
                        {
                            ScenePush(other, QMessageTable.RIDE_MOUNT_PUSH, new RideMountPush { player_id = s.Player.public_info.id, mount_cfg_id = s.Player.public_info.mount_cfg_id, is_ride = ride });
                        }
                        return true;
                    }

                case QMessageTable.EQUIP_AUXILIARY_PET:
                    {
                        AuxiliaryPetDto a = Bag(s).auxiliary_pet.Find(x => x.id == ((EquipAuxiliaryPetRequest)request).auxiliary_id);
                        if (a != null)
                        {
                            s.Player.auxiliary_pet_id = a.id;
                            s.Player.public_info.auxiliary_pet_cfg = a.cfg_id;
                            Send(s, id, new EquipAuxiliaryPetResponse { auxiliary_id = a.id, auxiliary_cfg = a.cfg_id });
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
