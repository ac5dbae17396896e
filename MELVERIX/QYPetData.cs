/*
 * Keeps the client's copy of the player's pets: the full owned list, the deposited (NPC-stored)
 * list and derived compose, evolve and non-slime views, plus the deposit capacity. Server replies
 * arrive through four message handlers, and pushed changes arrive through UpdateData; each path
 * updates the shared lists and then raises events so views can redraw. RefreshPetList is the
 * single place that rebuilds the derived lists from petList, using sorting and filtering rules
 * held by QPetData. The deposit-change handler edits petList and depositPet_list in place, so both
 * list replies must have been received first.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace MELVERIX
{
    public class QYPetData : QBaseData
    {
        #region Properties
        /// <summary>
        /// Deposit capacity, set from NPC_bag_num in the deposit list reply and from new_value
        /// after a quick purchase.
        /// </summary>
        public int DepositPetCount;
        /// <summary>
        /// Copied from evolve_must_success each time the full pet list arrives.
        /// </summary>
        public bool IsFirstEvolution;
        /// <summary>
        /// Readonly, so the getter always hands out the same list instance and callers fill or
        /// clear it in place.
        /// </summary>
        private readonly List<int> _oldPetIdList = new List<int>();
        private List<PetDto> petList;
        private List<SimplePetDto> depositPet_list;
        private List<PetDto> pet_evolve_list;
        private List<PetDto> pet_compose_list;
        private List<PetDto> exceptSlimeAPetList;
        /// <summary>
        /// Lazily created by Instance; Destroy sets it back to null so the next Instance access
        /// builds a fresh object.
        /// </summary>
        private static QYPetData instance = null;
        public static QYPetData Instance
        {
            get
            {
                return instance ?? (instance = new QYPetData());
            }
        }
        #region Logic相关
        protected override void DoInit()
        {
        }

        public override void Cleanup()
        {
        }

        /// <summary>
        /// Removes the four handlers before dropping the instance, so a later Instance does not
        /// share callbacks with the discarded one.
        /// </summary>
        public static void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        /// <summary>
        /// One handler per server reply; the two list requests share MSG_GET_PET_LIST_SC and are
        /// told apart by list_type in the handler.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(LogicMsg.MSG_GET_PET_LIST_SC, GetPetListResponse_Handler);
            QMessageService.Instance.RegisterMsg(LogicMsg.MSG_GET_PET_DETAIL_SC, GetPetDetailResponse_Handler);
            QMessageService.Instance.RegisterMsg(LogicMsg.MSG_CHANGE_PET_PLACE_SC, ChangePetPlaceResponse_Handler);
            QMessageService.Instance.RegisterMsg(LogicMsg.MSG_QUICKLY_BUY_SC, QuicklyBuyResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(LogicMsg.MSG_GET_PET_LIST_SC, GetPetListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(LogicMsg.MSG_GET_PET_DETAIL_SC, GetPetDetailResponse_Handler);
            QMessageService.Instance.UnregisterMsg(LogicMsg.MSG_CHANGE_PET_PLACE_SC, ChangePetPlaceResponse_Handler);
            QMessageService.Instance.UnregisterMsg(LogicMsg.MSG_QUICKLY_BUY_SC, QuicklyBuyResponse_Handler);
        }

        public List<int> OldPetIdList
        {
            get
            {
                return _oldPetIdList;
            }
        }
        /// <summary>
        /// Setting this raises no event; callers that replace it must call the refresh path
        /// themselves.
        /// </summary>
        public List<PetDto> PetList
        {
            get
            {
                return petList;
            }
            set
            {
                petList = value;
            }
        }

        public List<SimplePetDto> DepositPetList
        {
            get
            {
                return depositPet_list;
            }
            set
            {
                depositPet_list = value;

            }
        }
        /// <summary>
        /// Every assignment raises PET_EVOLVE_LIST_CHANGE, even when the same list is assigned
        /// again.
        /// </summary>
        public List<PetDto> PetEvolveList
        {
            get
            {
                return pet_evolve_list;
            }
            set
            {
                pet_evolve_list = value;
                QEventCenter.Instance.SendEvent(EventID.PET_EVOLVE_LIST_CHANGE);
            }
        }
        public List<PetDto> PetComposeList
        {
            get
            {
                return pet_compose_list;
            }
            set
            {
                pet_compose_list = value;
                QEventCenter.Instance.SendEvent(EventID.PET_COMPOSE_LIST_CHANGE);
            }
        }

        /// <summary>
        /// Assigning sorts the given list in place, so the value must not be null and the caller's
        /// list is reordered. Order: pets in a formation slot (formation_slot other than -1) first,
        /// then higher qualification_level, then higher extra_qualification, then higher config
        /// Quality, then ascending config Id divided by 1000. Example: two unslotted pets with
        /// equal qualifications and Quality and Ids 12003 and 15001 compare as 12 - 15 = -3, so the
        /// 12003 pet comes first.
        /// </summary>
        public List<PetDto> ExceptSlimeAPetList
        {
            get
            {
                return exceptSlimeAPetList;
            }
            set
            {
                exceptSlimeAPetList = value;
                exceptSlimeAPetList.Sort(delegate (PetDto pet1, PetDto pet2)
                {
                    int pet1Assisted = pet1.formation_slot != -1 ? 1 : 0;
                    int pet2Assisted = pet2.formation_slot != -1 ? 1 : 0;
                    if (pet1Assisted == pet2Assisted)
                    {
                        if (pet1.qualification_level == pet2.qualification_level)
                        {
                            if (pet1.extra_qualification == pet2.extra_qualification)
                            {
                                PetCfg pet1_PetCfg = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id);
                                // Reuses the first lookup when both pets share a cfg_id, saving a
                                // config fetch.
                                PetCfg pet2_PetCfg = pet2.cfg_id == pet1.cfg_id ? pet1_PetCfg : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id);
                                if (pet1_PetCfg.Quality == pet2_PetCfg.Quality)
                                {
                                    return pet1_PetCfg.Id / 1000 - pet2_PetCfg.Id / 1000;
                                }
                                return pet2_PetCfg.Quality - pet1_PetCfg.Quality;
                            }
                            else
                            {
                                return pet2.extra_qualification - pet1.extra_qualification;
                            }
                        }
                        else
                        {
                            return pet2.qualification_level - pet1.qualification_level;
                        }
                    }
                    else
                    {
                        return pet2Assisted - pet1Assisted;
                    }
                });
            }
        }

        /// <summary>
        /// Reassigns the current list to itself only to run the setter's sort again after pet
        /// fields such as formation_slot change.
        /// </summary>
        public void RefreshExceptSlimeAPetList()
        {
            ExceptSlimeAPetList = exceptSlimeAPetList;
        }
        #endregion

        #region Get

        /// <summary>
        /// 获取所有的宠物
        /// </summary>
        public void RequestGetPetList()
        {
            GetPetListRequest request = new GetPetListRequest
            {
                list_type = PetListType.ALL
            };
            // The reply is handled by GetPetListResponse_Handler with list_type ALL.
            QMessageService.Instance.SendLogicMsg(LogicMsg.MSG_GET_PET_LIST_CS, request);
        }

        /// <summary>
        /// Same message as RequestGetPetList; the NPC list type selects the deposited pets instead.
        /// </summary>
        public void RequestGetDepositPetList()
        {
            GetPetListRequest request = new GetPetListRequest
            {
                list_type = PetListType.NPC
            };
            QMessageService.Instance.SendLogicMsg(LogicMsg.MSG_GET_PET_LIST_CS, request);
        }

        void GetPetListResponse_Handler(QProtoMessage msg)
        {
            GetPetListResponse response = (GetPetListResponse)msg.Msg;
            if (response.list_type == PetListType.ALL)
            {
                IsFirstEvolution = response.evolve_must_success;
                //开源版里的PetSpiritDto跟Rsp里的Pet引用的是同一个，但没有修改pet里的引用。这就造成了精灵变更后宠物总属性没更新
                PetList = response.pet;
                // For each pet, scans every bag spirit; the pet's spirit is replaced only when it
                // is equipped and the ids match, and a later match in the bag list overwrites an
                // earlier one.
                for (int i = 0; i < PetList.Count; i++)
                {
                    var pet = PetList[i];
                    for (int j = 0; j < QYBagData.Instance.BagGoods.PetSpiritList.Count; j++)
                    {
                        var spirit = QYBagData.Instance.BagGoods.PetSpiritList[j];
                        if(pet.pet_spirit != null && pet.pet_spirit.is_equipped && pet.pet_spirit.id == spirit.id)
                        {
                            pet.pet_spirit = spirit;
                        }
                    }
                }
                // Uses the default need_sort of true, so every derived list is rebuilt after a
                // full reload.
                RefreshPetList();
            }
            else if (response.list_type == PetListType.NPC)
            {
                // The NPC reply replaces the deposit list wholesale and does not touch petList.
                DepositPetCount = response.NPC_bag_num;
                DepositPetList = response.simple_pet;
                QEventCenter.Instance.SendEvent(EventID.REMIND_UPDATE, true);
            }
        }
        #endregion

        #region Details

        /// <summary>
        /// 获取宠物详情
        /// </summary>
        /// <param name="pet_id"></param>
        public void RequestGetPetDetail(int pet_id)
        {
            GetPetDetailRequest request = new GetPetDetailRequest
            {
                pet_id = pet_id
            };
            QMessageService.Instance.SendLogicMsg(LogicMsg.MSG_GET_PET_DETAIL_CS, request);
        }

        /// <summary>
        /// The detail reply is not stored in petList; it is only sent out with PET_REFRESH_INFO
        /// after its spirit is swapped for the bag's instance.
        /// </summary>
        void GetPetDetailResponse_Handler(QProtoMessage msg)
        {
            GetPetDetailResponse response = (GetPetDetailResponse)msg.Msg;

            var pet = response.pet_dto;
            //开源版里的PetSpiritDto跟Rsp里的Pet引用的是同一个，但没有修改pet里的引用。这就造成了精灵变更后宠物总属性没更新
            var petSpiritList = QYBagData.Instance.BagGoods.PetSpiritList;
            for (int j = 0; j < petSpiritList.Count; j++)
            {
                var spirit = petSpiritList[j];
                if(pet.pet_spirit != null && pet.pet_spirit.is_equipped && pet.pet_spirit.id == spirit.id)
                {
                    pet.pet_spirit = spirit;
                }
            }
            QEventCenter.Instance.SendEvent(EventID.PET_REFRESH_INFO, pet);
        }
        #endregion

        #region Deposit

        /// <summary>
        /// 宠物存取
        /// </summary>
        /// <param name="optionType"></param>
        /// <param name="pet_ids"></param>
        public void RequestChangePetPlace(int optionType, List<int> pet_ids)
        {
            // optionType is sent as a raw int and compared against ChangePetPlaceOptionType values
            // when the reply comes back.
            ChangePetPlaceRequest request = new ChangePetPlaceRequest
            {
                optionType = optionType,
            };
            request.pet_id.AddRange(pet_ids);
            QMessageService.Instance.SendLogicMsg(LogicMsg.MSG_CHANGE_PET_PLACE_CS, request);
        }

        /// <summary>
        /// Moves pets between petList and depositPet_list by id, using the server's echo rather
        /// than the ids that were sent. Both lists must already exist, which holds only after both
        /// list replies have arrived. The derived compose, evolve and non-slime lists are not
        /// rebuilt here.
        /// </summary>
        void ChangePetPlaceResponse_Handler(QProtoMessage msg)
        {
            ChangePetPlaceResponse response = (ChangePetPlaceResponse)msg.Msg;
            if (response.optionType == (int)ChangePetPlaceOptionType.EXECUTE_STORE)
            {
                // Storing: drops every owned pet whose id appears in simplePet, then appends those
                // simple entries to the deposit list.
                petList.RemoveAll(dto =>
                {
                    for (int i = 0; i < response.simplePet.Count; i++)
                    {
                        if (response.simplePet[i].pet_id == dto.pet_id)
                        {
                            return true;
                        }
                    }
                    return false;
                });

                depositPet_list.AddRange(response.simplePet);
            }
            else if (response.optionType == (int)ChangePetPlaceOptionType.EXECUTE_TAKE)
            {
                // Taking: drops deposit entries whose id appears in the returned full pets, then
                // appends those full pets to petList.
                depositPet_list.RemoveAll(simPetDto =>
                {
                    for (int i = 0; i < response.pet.Count; i++)
                    {
                        if (response.pet[i].pet_id == simPetDto.pet_id)
                        {
                            return true;
                        }
                    }
                    return false;
                });

                petList.AddRange(response.pet);
            }
            QEventCenter.Instance.SendEvent(EventID.PET_CHANGPLACE);
            QEventCenter.Instance.SendEvent(EventID.REMIND_UPDATE, true);
        }
        #endregion

        #region QuicklyBuy

        public void RequestQuicklyBuy()
        {
            QuicklyBuyRequest request = new QuicklyBuyRequest
            {
                buy_type = (int)QuicklyBuyType.STORE_PET_NUM
            };
            QMessageService.Instance.SendLogicMsg(LogicMsg.MSG_QUICKLY_BUY_CS, request);
        }

        void QuicklyBuyResponse_Handler(QProtoMessage msg)
        {
            QuicklyBuyResponse response = (QuicklyBuyResponse)msg.Msg;

            // The server returns the new deposit capacity, which replaces the stored count rather
            // than adding to it.
            DepositPetCount = response.new_value;

            QEventCenter.Instance.SendEvent(EventID.PET_BUY_GRID_RESPONSE);
        }
        #endregion

        #region Logic
        /// <summary>
        /// Linear search returning the first matching index, or -1 when the id is absent.
        /// </summary>
        private int GetPetIndexById(int petId)
        {
            for (int i = 0; i < petList.Count; i++)
            {
                PetDto pet = petList[i];
                if (petId == pet.pet_id)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 服务器推送，宠物发生变化
        /// </summary>
        /// <param name="dto"></param>
        public bool UpdateData(PlayerChangeDto dto)
        {
            // Returns false without raising any event when the push arrives before the first full
            // list reply has set petList.
            if (null == dto || null == petList)
            {
                return false;
            }

            // The return value means pets were modified or removal entries were present; a push
            // that only adds new pets returns false. It becomes true for any non-empty
            // removed_item list, even when none of the entries are pets.
            bool isPetPropChanged = false;
            // 处理出去网络上发生变化的部分 先处理增加的部分
            bool needRefreshPetList = false;
            if (dto.new_pet.Count > 0)
            {
                needRefreshPetList = true;
                for (int i = 0; i < dto.new_pet.Count; i++)
                {
                    petList.Add(dto.new_pet[i]);
                }
            }
            // A modified pet replaces the stored object at the same index, keeping list order; a
            // pet not yet held is appended instead.
            if (dto.modified_pet.Count > 0)
            {
                isPetPropChanged = true;
                needRefreshPetList = true;
                for (int i = 0; i < dto.modified_pet.Count; i++)
                {
                    PetDto pet = dto.modified_pet[i];
                    int index = GetPetIndexById(pet.pet_id);
                    if (index >= 0)
                    {
                        petList[index] = pet;
                    }
                    else
                    {
                        petList.Add(pet);
                    }

                }
            }
            // 处理减少的部分
            if (dto.removed_item.Count > 0)
            {
                isPetPropChanged = true;
                for (int i = 0; i < dto.removed_item.Count; i++)
                {
                    RemovedItemDto removed = dto.removed_item[i];
                    var configType = QCommon.GetConfigTypeByCfgId(removed.cfg_id);
                    if (configType == QConfigType.PET)
                    {
                        int index = GetPetIndexById(removed.item_id);
                        if (index >= 0)
                        {
                            // Re-sorting is requested only when a pet was actually found and
                            // removed.
                            needRefreshPetList = true;
                            petList.RemoveAt(index);
                        }
                    }
                }
            }
            // Called even when nothing changed, so the non-slime list is rebuilt and the view
            // events fire on every push.
            RefreshPetList(needRefreshPetList);
            QEventCenter.Instance.SendEvent(EventID.PET_CHANGPLACE);
            QEventCenter.Instance.SendEvent(EventID.REMIND_UPDATE, false);

            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
            {
                type = QRemindType.Pet_TARGET,
                hasNew = QPetData.Instance.CheckHasPetTargetNotClaimed()
            });

            QEventCenter.Instance.SendEvent(EventID.JOYSTICK_REFRESH_PLAYER_POTENTIAL_VALUE, -1);
            return isPetPropChanged;
        }
        /// <summary>
        /// When need_sort is true the QPetData sort, compose and evolve lists are rebuilt; the
        /// non-slime list and the three view events happen on every call. The compose and evolve
        /// setters raise their own change events before these.
        /// </summary>
        private void RefreshPetList(bool need_sort=true)
        {
            if (need_sort)
            {
                QPetData.Instance.SortAllPet(QPetData.Instance.m_SortCurrentTypePetInfoList);
                SortPetComposeList();
                SortPetEvolutionList();
            }
            // Going through the property setter applies the formation and qualification sort to
            // the new list.
            ExceptSlimeAPetList = GetPetListExceptSlimeA();
            QEventCenter.Instance.SendEvent(EventID.PET_REFRESH_ALL_VIEW);
            QEventCenter.Instance.SendEvent(EventID.REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM);
            QEventCenter.Instance.SendEvent(EventID.REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM_FRAMING);
        }

        /// <summary>
        /// 按规定排序合成宠物列表
        /// </summary>
        public void SortPetComposeList()
        {
            // Builds a fresh list from petList on each call instead of editing the previous one.
            List<PetDto> composeList = new List<PetDto>();
            QPetData qPetData = QPetData.Instance;
            for(int i= 0; i < petList.Count; i++)
            {
                PetDto currentPet = petList[i];
				var petCfg = CfgManager.GetConfigById<PetCfg>(currentPet.cfg_id);
                // Keeps pets allowed in lists whose config Quality lies between ComposeMinQuality
                // and ComposeMaxQuality, both ends included.
                if (qPetData.AllowShowInList(currentPet) &&
                 petCfg.Quality >= qPetData.ComposeMinQuality &&
                 petCfg.Quality <= qPetData.ComposeMaxQuality)
                {
                    // With this flag set, pets whose extra_qualification has reached
                    // HQVALUE_THREE_STAR are left out; otherwise every pet that passed the checks
                    // above is kept.
                    if (qPetData.m_bUnuseHighQualification)
                    {
						if (currentPet.extra_qualification < QPetData.HQVALUE_THREE_STAR)
                        {
                            composeList.Add(currentPet);
                        }
                    }
                    else
                    {
                        composeList.Add(currentPet);
                    }
                }
            }
            qPetData.SortPetList(composeList, qPetData.m_SortCurrentTypePetComposeList);
            // The setter raises PET_COMPOSE_LIST_CHANGE.
            PetComposeList = composeList;
        }

        /// <summary>
        /// 按规定排序进化宠物列表
        /// </summary>
        public void SortPetEvolutionList()
        {
            List<PetDto> evolveList = new List<PetDto>();
            QPetData qPetData = QPetData.Instance;
            // SelectedPet must be set; if its petDto is null the loop adds nothing and the evolve
            // list comes out empty.
            PetDto selectedPet = qPetData.SelectedPet.petDto;
            for (int i = 0; i < petList.Count; i++)
            {
                PetDto currentPet = petList[i];
                // The selected pet is excluded so it cannot appear as its own evolution material.
                if (selectedPet != null && selectedPet.pet_id != currentPet.pet_id && qPetData.AllowShowInList(currentPet))
                {
                    evolveList.Add(currentPet);
                }
            }
            // Sorted by QPetData's rule for the evolution view, then handed to the setter, which
            // raises PET_EVOLVE_LIST_CHANGE.
            qPetData.SortPetList(evolveList, qPetData.m_SortCurrentTypePetEvoluteList);
            PetEvolveList = evolveList;
        }

        /// <summary>
        /// 获取宠物列表（除史莱姆）
        /// </summary>
        /// <returns></returns>
        public List<PetDto> GetPetListExceptSlimeA()
        {
            // Keeps petList order; the sort happens only when the result is assigned to
            // ExceptSlimeAPetList.
            List<PetDto> list = new List<PetDto>();
            for (int i = 0; i < PetList.Count; i++)
            {
                if (!QCommon.IsSlime(PetList[i].cfg_id))
                {
                    list.Add(PetList[i]);
                }
            }
            return list;
        }


        #endregion
        #endregion

        #region others
        /// <summary>
        /// Adds points to one combat stat of the pet in place. Whole-number stats (attack, hp,
        /// defense, speed) truncate points toward zero: 2.9 adds 2 and -2.9 adds -2. The odds and
        /// crit damage fields take the float unchanged.
        /// </summary>
        public static void AddCombatProperty(PetDto pet, int attType, float points)
        {
            switch (attType)
            {
                case PropertySerialId.ATTACK:
                    pet.combat_props.attack += (int)points;
                    break;
                case PropertySerialId.HP:
                    pet.combat_props.hp += (int)points;
                    break;
                case PropertySerialId.DEF:
                    pet.combat_props.defense += (int)points;
                    break;
                case PropertySerialId.SPEED_ID:
                    pet.combat_props.speed += (int)points;
                    break;
                case PropertySerialId.HIT_ODDS:
                    pet.combat_props.hit_odds += points;
                    break;
                case PropertySerialId.DODGE_ODDS:
                    pet.combat_props.dodge_odds += points;
                    break;
                case PropertySerialId.CRITICAL_ODDS:
                    pet.combat_props.critical_odds += points;
                    break;
                case PropertySerialId.TOUGHNESS_ODDS:
                    pet.combat_props.toughness_odds += points;
                    break;
                case PropertySerialId.PARRY_ODDS:
                    pet.combat_props.parry_odds += points;
                    break;
                case PropertySerialId.WRECK_ODDS:
                    pet.combat_props.wreck_odds += points;
                    break;
                case PropertySerialId.CRITITICALDAMAGE:
                    pet.combat_props.criti_damage_factor += points;
                    break;
                // HEALTH_FACTOR and HURTVALUE are matched but change nothing, as does any attType
                // with no case.
                case PropertySerialId.HEALTH_FACTOR:
                    break;
                case PropertySerialId.HURTVALUE:
                    break;
            }
        }
        #endregion
    }
}
