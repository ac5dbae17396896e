/*
 * Keeps the local player's profile as the client's one shared copy and applies each server reply
 * or push to it. Requests go out through QMessageService, and the handlers registered in
 * RegisterMsgHandler write the replies into the PlayerDto held in _playerInfo. Most properties
 * read and write that dto and fall back to a default while no profile has arrived. Many setters
 * end in Refresh, which reassigns PlayerInfo so that PLAYER_INFO_CHANGE is sent. Equipping gear,
 * mounts, wings and pets is followed by fresh requests for combat properties and combat
 * effectiveness. A one-tick timer started by the profile reply regrows stamina up to a cap that
 * depends on the VIP level.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;


namespace MELVERIX
{
    [ExportToLua]
    public partial class QYPlayerInfoData : QBaseData
    {
        /// <summary>
        /// Created on first use by Instance and set back to null by Destroy, so the next Instance
        /// call after Destroy starts from an empty object with no profile.
        /// </summary>
        private static QYPlayerInfoData instance = null;

        /// <summary>
        /// The profile from the last eGetPlayerInfo reply. It stays null until then, and the
        /// properties below return their defaults (0, 1, empty string, false or a new dto) while it
        /// is null.
        /// </summary>
        private ProtoBuf.PlayerDto _playerInfo;
        /// <summary>
        /// The number of timer ticks left before TickPhysicalPower adds a stamina point. It is held
        /// apart from the dto and set either to a full period or to what remains of one.
        /// </summary>
        private int _physicalPowerUpdataTime;
        private ProfessionCfg _professionCfg;
        private AnimationCfg _animCfg;

        /// <summary>
        /// Stamina is held here, apart from the dto. The dto's physical_power is copied in only by
        /// the profile reply, and later changes arrive through PhysicalPower.
        /// </summary>
        private int _playerPhysicalPower;
        private int mToday_rmb;

        private int mVirtualPvpScore;
        public bool ClaimedFirstPurchaseReward = false;

        /// <summary>
        /// The first total combat effectiveness worked out in this object's life.
        /// GetCombatEffectivenessResponse_Handler fills it only while it is 0, and after that it
        /// changes only through OldTotalCombatEffectiveness.
        /// </summary>
        private int Old_Total_Combat_Effectiveness;

        private int Total_combat_effectiveness;
        private int player_combat_effectiveness;
        /// <summary>
        /// Set by each RequestCombatEffectivenessRequest call and read when the reply arrives. With
        /// overlapping requests, the popup follows the flag of the last request sent.
        /// </summary>
        private bool _isShowPanel;
        /// <summary>
        /// Set by RequestGetOtherPlayerBasicInfo. It decides whether the next other-player reply
        /// opens the interactive panel or only sends GET_PLAYER_INFO.
        /// </summary>
        private bool showInteractiveUi = false;
        /// <summary>
        /// Records whether the last mount request was an equip or an unequip, because
        /// EquipMountResponse_Handler picks its branch from this flag and not from the reply.
        /// </summary>
        private bool isEquipMount;
        public bool isUseTitleItem = false;
        /// <summary>
        /// The per-pet values from the last combat-effectiveness reply. The list from the reply
        /// replaces it whole, and CalculateTotalCombatEffectiveness adds them up.
        /// </summary>
        private List<PetCombatEffectiveness> pet_combats = new List<PetCombatEffectiveness>();

        /// <summary>
        /// The same list object as PlayerInfo.slot_info once a profile has arrived, sorted by
        /// equipment_type. EnhanceEquipment and EquipmentRisingStar index it by type - 1.
        /// </summary>
        public List<EquipmentSlotInfoDto> EquipmentSlotInfoList = new List<EquipmentSlotInfoDto>();
        /// <summary>
        /// The titles the player owns, each with its equip flag. It is filled by
        /// GetSelfTitleInfo_Handler, added to by GetNewTitleHandler and kept in step by
        /// Get_ChangeTitleHandler.
        /// </summary>
        private List<TitleInfoDto> SelfTitleInfo = new List<TitleInfoDto>();
        public QYPlayerInfoData() { }

        [ExportToLua]
        public static QYPlayerInfoData Instance
        {
            // Builds the object on first access. Message handlers are not registered here; that is
            // left to RegisterMsgHandler, which the base class is expected to call.
            get { return instance ?? (instance = new QYPlayerInfoData()); }
        }

        protected override void DoInit()
        {
           
        }

        public override void Cleanup()
        {
            
        }

        /// <summary>
        /// Removes the handlers and the stamina timer before dropping the object, so no queued
        /// message or tick can reach an object that is gone. It does nothing when no object exists.
        /// </summary>
        public static void Destroy()
        {
            if (null != instance)
            {
                instance.UnregisterMsgHandler();

                instance.Cleanup();

                instance = null;
            }
        }

        /// <summary>
        /// Each message registered here, including the marriage handlers of this partial class, has
        /// a matching UnregisterMsgHandler call. Keep the two lists paired when adding a message.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(MsgID.eGetPlayerInfo, GetPlayerInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.ePlayerChangePush, PlayerChangePush_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eChangeTalentResponse, ChangeTalentTypeResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eGetCombatProperties, GetCombatPropertiesResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eGetPhysicalPowerInfo, GetPlayerPhysicalPowerResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eGetCombatEffectiveness, GetCombatEffectivenessResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eEquipFashion, EquipFashionResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eEquipAuxiliaryPet, EquipAuxiliaryPetResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eEquipWing, EquipWingResponse_Handler);

            QMessageService.Instance.RegisterMsg(MsgID.eGetOtherPlayerInfo, GetOtherPlayerBasicInfoResponse_Handler);

            QMessageService.Instance.RegisterMsg(MsgID.eNoticeSucess, NoticeShareSucess_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eClaimSucess, ClaimShareSucess_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eChangeTitlePush, Get_ChangeTitleHandler);
            QMessageService.Instance.RegisterMsg(MsgID.eAddTitlePush, GetNewTitleHandler);
            QMessageService.Instance.RegisterMsg(MsgID.eBuyFashion, BuyFashionResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eGetSelfTitleInfo, GetSelfTitleInfo_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.eSendBigExpressionPush, Get_ShowBigExpressionHandler);

            QMessageService.Instance.RegisterMsg(MsgID.eGetMyMarryInfo, GetMyMarryInfoResponseHandler);
            QMessageService.Instance.RegisterMsg(MsgID.exOrderMarriagePush, OrderMarriagePushHandler);
            QMessageService.Instance.RegisterMsg(MsgID.eOtherResponseOrderPush, OtherResponseOrderPushHandler);

            QMessageService.Instance.RegisterMsg(MsgID.eInviteGuestPush, InviteGuestPushHandler);
            QMessageService.Instance.RegisterMsg(MsgID.exResponseInviteMarriagePush, ResponseInviteMarriagePushHandler);
            QMessageService.Instance.RegisterMsg(MsgID.eConfirmDivorcePush, ConfirmDivorcePushHandler);
            QMessageService.Instance.RegisterMsg(MsgID.eOtherResponseOrder, OtherResponseOrderHandler);

            QMessageService.Instance.RegisterMsg(MsgID.eGetMyInvitation, GetMyInvitationInfoHandler);

            QMessageService.Instance.RegisterMsg(MsgID.exOtherCancelOrder, OtherCancelOrderPush_Handler);

            QMessageService.Instance.RegisterMsg(MsgID.eEquipMount, EquipMountResponse_Handler);
        }

        /// <summary>
        /// Stops the stamina timer first. The profile reply restarts that timer, so it has to go
        /// together with the handlers.
        /// </summary>
        protected override void UnregisterMsgHandler()
        {
            QEventCenter.Instance.RemoveTimerEvent(QEventType.UPDATE_PHYSICAL_POWERE);
            QMessageService.Instance.UnregisterMsg(MsgID.eGetPlayerInfo, GetPlayerInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.ePlayerChangePush, PlayerChangePush_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eChangeTalentResponse, ChangeTalentTypeResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eGetCombatProperties, GetCombatPropertiesResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eGetPhysicalPowerInfo, GetPlayerPhysicalPowerResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eGetCombatEffectiveness, GetCombatEffectivenessResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eEquipAuxiliaryPet, EquipAuxiliaryPetResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eEquipFashion, EquipFashionResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eEquipWing, EquipWingResponse_Handler);

            QMessageService.Instance.UnregisterMsg(MsgID.eGetOtherPlayerInfo, GetOtherPlayerBasicInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eNoticeSucess, NoticeShareSucess_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eClaimSucess, ClaimShareSucess_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eChangeTitlePush, Get_ChangeTitleHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.eAddTitlePush, GetNewTitleHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.eBuyFashion, BuyFashionResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eGetSelfTitleInfo, GetSelfTitleInfo_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.eSendBigExpressionPush, Get_ShowBigExpressionHandler);

            QMessageService.Instance.UnregisterMsg(MsgID.eGetMyMarryInfo, GetMyMarryInfoResponseHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.exOrderMarriagePush, OrderMarriagePushHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.eOtherResponseOrderPush, OtherResponseOrderPushHandler);

            QMessageService.Instance.UnregisterMsg(MsgID.eInviteGuestPush, InviteGuestPushHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.exResponseInviteMarriagePush, ResponseInviteMarriagePushHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.eConfirmDivorcePush, ConfirmDivorcePushHandler);
            QMessageService.Instance.UnregisterMsg(MsgID.eOtherResponseOrder, OtherResponseOrderHandler);

            QMessageService.Instance.UnregisterMsg(MsgID.eGetMyInvitation, GetMyInvitationInfoHandler);

            QMessageService.Instance.UnregisterMsg(MsgID.exOtherCancelOrder, OtherCancelOrderPush_Handler);

            QMessageService.Instance.UnregisterMsg(MsgID.eEquipMount, EquipMountResponse_Handler);
        }

        [ExportToLua]
        public PlayerDto PlayerInfo
        {
            get
            {
                return _playerInfo;
            }
            // Every assignment sends PLAYER_INFO_CHANGE, even when the same object is assigned
            // again. Refresh relies on this to announce changes made in place on the dto.
            set
            {
                _playerInfo = value;
                QEventCenter.Instance.SendEvent(QEventType.PLAYER_INFO_CHANGE);
            }
        }

        [ExportToLua]
        public int PlayerId
        {
            get
            {
                // 0 means no profile has arrived. IsSelf(0) is therefore true until one does.
                return null != _playerInfo ? _playerInfo.public_info.id : 0;
            }
        }

        public int ConfigId
        {
            // Falls back to profession 1, the same as Profession, so config lookups still get an
            // id before the profile arrives.
            get { return (null != _playerInfo ? _playerInfo.public_info.profession : 1); }
        }

        [ExportToLua]
        public int Profession
        {
            get
            {
                return null != _playerInfo ? _playerInfo.public_info.profession : 1;
            }
        }

        public ProfessionCfg Config
        {
            get
            {
                // Loads the config again only when the profession differs from the cached one. A
                // talent or profession change is picked up on the next read without any reset.
                if(null == _professionCfg || _professionCfg.Id != Profession)
                {
                    _professionCfg = CfgManager.GetConfigById<ProfessionCfg>(Profession);
                }
                return _professionCfg;
            }
            
        }

        public AnimationCfg AnimCfg
        {
            get
            {
                // Cached by the model id of the current profession config, so it follows Config.
                // For example, a new profession with a different Model loads a new AnimationCfg.
                if (null == _animCfg || _animCfg.Id != Config.Model)
                {
                    _animCfg = CfgManager.GetConfigById<AnimationCfg>(Config.Model);
                }
                return _animCfg;
            }
        }

        [ExportToLua]
        public string Name
        {
            get
            {
                return null != _playerInfo ? _playerInfo.public_info.name : string.Empty;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.public_info.name = value;
                }
            }
        }

        [ExportToLua]
        public int Level
        {
            get
            {
                // Defaults to 1, not 0, so IsLevelEnough(1) is true before the profile arrives.
                return null != _playerInfo ? _playerInfo.public_info.level : 1;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.public_info.level = value;
                }
            }
        }

        public int Exp
        {
            get
            {
                return null != _playerInfo ? _playerInfo.xp : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.xp = value;
                }
            }
        }

        public TransFormationDto TransformationInfo
        {
            // With no profile, each read returns a new empty dto. Changes made to that object are
            // not stored anywhere.
            get { return null != PlayerInfo ? PlayerInfo.public_info.transfer_info : new TransFormationDto(); }
            set { PlayerInfo.public_info.transfer_info = value; }
        }

        public int Gold
        {
            get
            {
                return null != _playerInfo ? _playerInfo.gold : 0;
            }
            // Stores the value, then clamps it at zero. For example, setting -50 leaves gold at 0.
            // Refresh then sends PLAYER_INFO_CHANGE. BlueDiamond, RedDiamond, PetSoul and Essence
            // follow the same pattern.
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.gold = value;
                    if(_playerInfo.gold < 0)
                    {
                        _playerInfo.gold = 0;
                    }
                    Refresh();
                }
            }
        }

        [ExportToLua]
        public int BlueDiamond
        {
            get
            {
                return null != _playerInfo ? _playerInfo.blue_diamond : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.blue_diamond = value;
                    if (_playerInfo.blue_diamond < 0)
                    {
                        _playerInfo.blue_diamond = 0;
                    }
                    Refresh();
                }
            }
        }

        [ExportToLua]
        public int RedDiamond
        {
            get
            {
                return null != _playerInfo ? _playerInfo.red_diamond : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.red_diamond = value;
                    if (_playerInfo.red_diamond < 0)
                    {
                        _playerInfo.red_diamond = 0;
                    }
                    Refresh();
                }
            }
        }

        [ExportToLua]
        //限时钻石数量
        public int LimitTimeDiamond
        {
            // Reads and writes the dto directly and sends no event. UpdateData sets it during a
            // push, and the Refresh at the end of UpdateData announces the change.
            get{return _playerInfo.limit_blue_diamond;}
            set
            {
                _playerInfo.limit_blue_diamond = value;
            }
        }

        public int PetSoul
        {
            get
            {
                return null != _playerInfo ? _playerInfo.pet_soul : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.pet_soul = value;
                    if (_playerInfo.pet_soul < 0)
                    {
                        _playerInfo.pet_soul = 0;
                    }
                    Refresh();
                }
            }
        }
        public int Stamina
        {
            get
            {
                return null != _playerInfo ? _playerInfo.stamina : 0;
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.stamina = value;
                }
            }
        }

        [ExportToLua]
        public int PhysicalPower
        {
            get { return _playerPhysicalPower; }
            set
            {
                // Values of 0 or below are stored as 0. PLAYER_PHYSICALPOWER_CHANGE is sent on
                // every set, even when the value is unchanged, but PLAYER_INFO_CHANGE is not.
                _playerPhysicalPower = value > 0 ? value : 0;
               
               QEventCenter.Instance.SendEvent(QEventType.PLAYER_PHYSICALPOWER_CHANGE);
            }
            
        }

        [ExportToLua]
        public int PhysicalPowerUpdataTime
        {
            get { return _physicalPowerUpdataTime; }
            // Other code can overwrite the countdown. TickPhysicalPower treats any value of 0 or
            // below as due on its next tick.
            set {_physicalPowerUpdataTime = value; }
        }

        public int AdvancedScore
        {
            get
            {
                return null != _playerInfo ? _playerInfo.advancedpvpScore : 0;
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.advancedpvpScore = value;
                }
            }
        }

        public int Essence
        {
            get
            {
                return null != _playerInfo ? _playerInfo.essence : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.essence = value;
                    if (_playerInfo.essence < 0)
                    {
                        _playerInfo.essence = 0;
                    }
                    // The totem reminder is checked before Refresh, with the new, clamped essence
                    // already stored.
                    QTotemData.Instance.CheckNewRemind();
                    Refresh();
                }
            }
        }

        public int chongzhirmb
        {
            get
            {
                // HavePurchased treats any value above 0 as a past purchase.
                return null != _playerInfo ? _playerInfo.top_up_rmb : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.top_up_rmb = value;
                    Refresh();
                }
            }
        }

        [ExportToLua]
        public int Today_rmb
        {
            get
            {
                // Held apart from the dto, so it keeps its value when a new profile replaces
                // PlayerInfo.
                return mToday_rmb;
            }
            set
            {
                mToday_rmb = value;
            }
        }
        public int Talent
        {
            get
            {
                return null != _playerInfo ? _playerInfo.talent : 0;
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.talent = value;
                }
            }
        }
        public string TeamTag
        {
            get
            {
                return null != _playerInfo ? _playerInfo.team_tag : string.Empty;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.team_tag = value;
                }
            }
        }
        public int HuntCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.hunt_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.hunt_count = value;
                }
            }
        }
        public int DailyBuyPhysicalPowerCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.daily_buy_physical_power_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.daily_buy_physical_power_count = value;
                }
            }
        }
        public int DailyBuyMagicKeyCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.daily_buy_specia_key_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.daily_buy_specia_key_count = value;
                }
            }
        }
        public int DailyBuyCityRuinsKeyCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.daily_buy_city_ruins_key_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.daily_buy_city_ruins_key_count = value;
                }
            }
        }
        public int DailyBuyGuildFightToken
        {
            get
            {
                return null != _playerInfo ? _playerInfo.daily_buy_guild_war_token_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.daily_buy_guild_war_token_count = value;
                }
            }
        }

        [ExportToLua]
        public int VipLevel
        {
            get
            {
                return null != _playerInfo ? _playerInfo.vip_level : 0;
            }
            set
            {
                // Sent only when the level changes, after the new value is stored, so listeners
                // reading VipLevel during the event see the new level.
                if (null != _playerInfo && _playerInfo.vip_level != value)
                {
                    _playerInfo.vip_level = value;
                    QEventCenter.Instance.SendEvent(QEventType.VIP_LEVEL_CHANGE);
                    
                }
            }
        }
        public int DailyUsedNormalTreasureMapCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.use_normal_treasure_map_count : 0;
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.use_normal_treasure_map_count = value;
                }
            }
        }

        public int DailyUsedGoldenTreasureMapCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.use_golden_treasure_map_count : 0;
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.use_golden_treasure_map_count = value;
                }
            }
        }

        public CombatPropertiesDto Props
        {
            get
            {
                return null != _playerInfo ? _playerInfo.properties_dto : new CombatPropertiesDto();
            }
            set
            {
                if(null != _playerInfo)
                {
                    _playerInfo.properties_dto = value;        
                }
                // Refresh runs even with no profile, so PLAYER_INFO_CHANGE is sent with PlayerInfo
                // still null.
                Refresh();
            }
        }

        [ExportToLua]
        public bool IsCompareNotesClosed
        {
            get
            {
                // False while no profile exists. RefusedToBeQueried behaves the same way.
                return null != _playerInfo && _playerInfo.compete_is_closed;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.compete_is_closed = value;
                }
            }
        }

        [ExportToLua]
        public bool RefusedToBeQueried
        {
            get
            {
                return null != _playerInfo && _playerInfo.refused_to_be_queried;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.refused_to_be_queried = value;
                }
            }
        }

        [ExportToLua]
        public int GuildId
        {
            get
            {
                return null != _playerInfo ? _playerInfo.public_info.guild_id : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.public_info.guild_id = value;
                }
            }
        }

        public GuildStatus GuildStatus
        {
            get
            {
                // Casts the stored int to the enum. With no profile it gives the enum member with
                // value 0.
                return (GuildStatus)(null != _playerInfo ? _playerInfo.public_info.guild_statue : 0);
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.public_info.guild_statue = (int)value;
                }
            }
        }

        [ExportToLua]
        //玩家公会内职务
        public int GuildPosition
        {
            get { return (null != _playerInfo ? _playerInfo.public_info.guild_position : 0); }
            set
            {
                if (null != _playerInfo) 
                    _playerInfo.public_info.guild_position = value;
            }
        }
        public int VirtualPvpScore
        {
            get
            {
                return mVirtualPvpScore;
            }
            set
            {
                // Held apart from the dto and refreshed from the profile reply and from pushes.
                // Each set also runs Refresh.
                mVirtualPvpScore = value;
                Refresh();
            }
        }
        public int PlayerCombatEffectiveness
        {
            get
            {
                return player_combat_effectiveness;
            }set
            {
                player_combat_effectiveness = value;
            }
        }

        public int TotalCombateffectiveness
        {
            get
            {
                return Total_combat_effectiveness;
            }set
            {
                Total_combat_effectiveness = value;
            }
        }

        public int OldTotalCombatEffectiveness
        {
            get
            {
                return Old_Total_Combat_Effectiveness;
            }set
            {
                // Nothing in this class writes it after the first combat-effectiveness reply. Any
                // later baseline has to be set through this property.
                Old_Total_Combat_Effectiveness = value;
            }
        }

        //永恒之塔助战次数
        public int EternalTowerAssCount
        {
            get
            {
                return null != _playerInfo ? _playerInfo.eternal_tower_assist_count : 0;
            }
            set
            {
                if (null != _playerInfo)
                {
                    _playerInfo.eternal_tower_assist_count = value;
                }
            }
        }

        //请求战力
        [ExportToLua]
        public void RequestCombatEffectivenessRequest(bool isShow = true)
        {
            // The flag is kept so that the asynchronous reply knows whether to show the
            // combat-effectiveness popup.
            _isShowPanel = isShow;
            GetCombatEffectivenessRequest req = new GetCombatEffectivenessRequest();
            
             QMessageService.Instance.SendLogicMsg(MsgID.eGetCombatEffectiveness, req);
        }

        /// <summary>
        /// Replaces the player value and the pet list, recomputes the total and sends
        /// AfterShow_EffectPercentage. Only after that does it pop the panel, and only if the last
        /// request asked for it.
        /// </summary>
        private void GetCombatEffectivenessResponse_Handler(QProtoMessage msg)
        {
            GetCombatEffectivenessResponse rsp = (GetCombatEffectivenessResponse)msg.Msg;
            player_combat_effectiveness = rsp.player_combat_effectiveness;
            pet_combats = rsp.pet_combats;
            CalculateTotalCombatEffectiveness();
            // Takes the baseline only once. Later replies change the total but leave the baseline
            // alone.
            if(Old_Total_Combat_Effectiveness == 0)
            {
                Old_Total_Combat_Effectiveness = Total_combat_effectiveness;
            }
            QEventCenter.Instance.SendEvent(QEventType.AfterShow_EffectPercentage);
            if (_isShowPanel)
            {
                QCommon.PopupCombatEffectiveness();
            }
        }


        /// <summary>
        /// Adds every pet's value to the player's value. For example, a player at 1000 with pets at
        /// 200 and 300 gets a total of 1500. With no pets the total equals the player value.
        /// </summary>
        private void CalculateTotalCombatEffectiveness()
        {
            int petCombatEffective = 0;
            for(int i = 0;i < pet_combats.Count;i++)
            {
                petCombatEffective += pet_combats[i].pet_combat_effectiveness;
            }
            Total_combat_effectiveness = petCombatEffective + player_combat_effectiveness;
        }



        #region 玩家信息
        public void RequestGetPlayerInfo()
        {
            GetPlayerInfoRequest req = new GetPlayerInfoRequest();

            QMessageService.Instance.SendLogicMsg(MsgID.eGetPlayerInfo, req);
        }
        /// <summary>
        /// A change the server made to the player (its purse, stamina, goods, pets). The listeners of
        /// PlayerChange get the push first, while the player still holds the balances before it (the
        /// drop lists count the gains against them); then the player's and the pets' data take it and
        /// the screens that show the player's data hear of it.
        /// </summary>
        private void PlayerChangePush_Handler(QProtoMessage msg)
        {
            PlayerChangePush push = (PlayerChangePush)msg.Msg;
            QEventCenter.Instance.SendEvent(QEventDefine.PlayerChange, push);
            UpdateData(push.change);
            QYPetData.Instance.UpdateData(push.change);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_UI_PLAYER_DATA_CHANGE, push);
        }

        private void GetPlayerInfoResponse_Handler(QProtoMessage msg)
        {
            GetPlayerInfoResponse rsp = (GetPlayerInfoResponse)msg.Msg;
            // Because this runs before PlayerInfo is assigned, its Refresh sends
            // PLAYER_INFO_CHANGE with the previous profile, or with null on the first login.
            VirtualPvpScore = rsp.player.virtualPvpScore;
            PlayerInfo = rsp.player;
            // The stamina the player enters with; its next point a whole MiscCfg 90012 period away,
            // as TickPhysicalPower restarts the delay.
            _physicalPowerUpdataTime = int.Parse(CfgManager.GetConfigById<MiscCfg>(90012).Para1) * 60;
            PhysicalPower = PlayerInfo.physical_power;
            // Sorting in place also reorders PlayerInfo.slot_info, since both names refer to one
            // list. The subtraction compare sorts ascending by equipment_type.
            EquipmentSlotInfoList = PlayerInfo.slot_info;
            EquipmentSlotInfoList.Sort((info1, info2) =>
            {
                return info1.equipment_type - info2.equipment_type;
            });

            QHuntData.Instance.m_HuntCount = PlayerInfo.hunt_count;

            // Guild details are requested only when the player has a guild id and guild_statue is
            // above 1. Otherwise only the QGuildData instance is fetched.
            if (PlayerInfo.public_info.guild_id > 0 && PlayerInfo.public_info.guild_statue > 1)
            {
                QGuildData.Instance.RequestGuildInfo(PlayerInfo.public_info.guild_id);
            }
            else
            {
                QGuildData guildData = QGuildData.Instance;
            }

            // Starts the one-tick stamina timer again on every profile reply. UnregisterMsgHandler
            // is what removes it.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventType.UPDATE_PHYSICAL_POWERE, TickPhysicalPower,null, 1.0f);

            // Set only while MountStateFlags is still 0. Later profile fetches keep the state left by
            // mount equips.
            if (QYGlobalData.Instance.MountStateFlags == 0)
            {
                QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.AllowRiding);
                if (PlayerInfo.equip_mount_id > 0)
                {
                    QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.Riding);
                }
                else
                {
                    QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.NoRide);
                }

            }
        }

        public void RequestGetOtherPlayerBasicInfo(int player_id, bool showInteractiveUi = false)
        {
            GetOtherPlayerBasicInfoRequest req = new GetOtherPlayerBasicInfoRequest()
            {
                player_id = player_id,
            };
            // Saved for the reply, which carries no note of how it was asked for.
            this.showInteractiveUi = showInteractiveUi;
            QMessageService.Instance.SendLogicMsg(MsgID.eGetOtherPlayerInfo, req);
        }
        private void GetOtherPlayerBasicInfoResponse_Handler(QProtoMessage msg)
        {
            GetOtherPlayerBasicInfoResponse rsp = (GetOtherPlayerBasicInfoResponse)msg.Msg;
            // Any open UI_Interactive is removed before a new one is created, so only one is
            // shown. GET_OTHER_PLAY_INFO is sent in both cases.
            if (showInteractiveUi)
            {
                QUIManager.Instance.RemoveUIByName("UI_Interactive");

                QUIManager.UI_Instance instance = QUIManager.Instance.CreateUI("UI_Interactive");
                QInteractiveUIController contrl = instance.objRoot.GetComponent<QInteractiveUIController>();
                contrl.SetParam(rsp.player_id, rsp.name, rsp.level, rsp.profession, rsp.guild_id, rsp.is_online, rsp.is_in_team);
            }
            else
            {
                QEventCenter.Instance.SendEvent(QEventType.GET_PLAYER_INFO, rsp);
            }
            QEventCenter.Instance.SendEvent(QEventType.GET_OTHER_PLAY_INFO, rsp);
        }


        #region 天赋系统
        public void RequestChangeTalentType(int talent_type)
        {
            ChangeTalentTypeRequest req = new ChangeTalentTypeRequest()
            {
                new_talent_type = talent_type == (int)PlayerTalentType.PlayerTalentType_Type1 ? (int)PlayerTalentType.PlayerTalentType_Type2 : (int)PlayerTalentType.PlayerTalentType_Type1
            };

            // The request goes out under eChangeTalentResponse, the same id that
            // ChangeTalentTypeResponse_Handler is registered for.
            QMessageService.Instance.SendLogicMsg(MsgID.eChangeTalentResponse, req);
        }

        private void ChangeTalentTypeResponse_Handler(QProtoMessage msg)
        {
             QCommon.CreateAutoTips(QLanguage.GetLangCustom("ChangeTalentSuccess"), 3, 1, 0.0f);
            // Flips the local talent by the same rule as the request, without reading a type from
            // the reply. It then asks for new combat properties and for combat effectiveness with
            // the popup shown.
            Talent = Talent == (int)PlayerTalentType.PlayerTalentType_Type1 ? (int)PlayerTalentType.PlayerTalentType_Type2 : (int)PlayerTalentType.PlayerTalentType_Type1;
            RequestGetCombatProperties();
            RequestCombatEffectivenessRequest(true);
        }
        #endregion


        #region 战斗
        public void RequestGetCombatProperties()
        {
            GetCombatPropertiesRequest req = new GetCombatPropertiesRequest();

            QMessageService.Instance.SendLogicMsg(MsgID.eGetCombatProperties, req);
        }

        private void GetCombatPropertiesResponse_Handler(QProtoMessage msg)
        {
            GetCombatPropertiesResponse rsp = (GetCombatPropertiesResponse)msg.Msg;
            // Goes through the Props setter, so the new properties also send PLAYER_INFO_CHANGE.
            Props = rsp.properties_dto;
        }
        #endregion

        #region 体力
        public void RequestPlayerPhysicalPowerInfo()
        {
            GetPhysicalPowerInfoRequest req = new GetPhysicalPowerInfoRequest();

            QMessageService.Instance.SendLogicMsg(MsgID.eGetPhysicalPowerInfo, req);
        }

        private void GetPlayerPhysicalPowerResponse_Handler(QProtoMessage msg)
        {
            GetPhysicalPowerInfoResponse rsp = (GetPhysicalPowerInfoResponse)msg.Msg;

            PhysicalPower = rsp.physical_power;

            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(90012);
            // The time since the server's last regrowth is taken off a full period. For example,
            // with Para1 "5" the period is 300 ticks. After 120 units have passed, 180 remain. If
            // more than a period has passed, the value goes negative and the next tick adds a
            // point.
            var passTime = QYGlobalData.Instance.GetCurrTime() - rsp.last_update_time;
            _physicalPowerUpdataTime = (int.Parse(cfg.Para1) * 60) - passTime;
        }
        #endregion

        #region 装备 时装
        public void RequestEquipFashion(int id, bool eq)
        {
            EquipFashionRequest req = new EquipFashionRequest()
            {
                fashion_id = id,
                equip = eq
            };
            QMessageService.Instance.SendLogicMsg(MsgID.eEquipFashion, req);
        }



        #endregion

        #region 副宠
        public void RequestEquipAuxiliaryPet(int id)
        {
            EquipAuxiliaryPetRequest req = new EquipAuxiliaryPetRequest() 
            { 
                auxiliary_id = id 
            };
            QMessageService.Instance.SendLogicMsg(MsgID.eEquipAuxiliaryPet, req);
        }
        #endregion

        #region 翅膀
        public void RequestEquipWing(int id)
        {
            EquipWingRequest req = new EquipWingRequest()
            {
                wing_id = id
            };
            QMessageService.Instance.SendLogicMsg(MsgID.eEquipWing, req);
        }
        #endregion

        #region 坐骑
        public void RequestEquipMount(int id, bool isEquip)
        {
            isEquipMount = isEquip;

            // While Ex_Ride is set, riding is stopped before the mount request is sent, and the
            // equip reply starts riding again.
            if (QYGlobalData.Instance.ContainsMountState(QYGlobalData.MountState.Ex_Ride))
            {
                QMapData.Instance.RequestRideMount(false);
            }
            EquipMountRequest req = new EquipMountRequest()
            {
                mount_id = id,
                is_equip = isEquip
            };
            QMessageService.Instance.SendLogicMsg(MsgID.eEquipMount, req);
        }

        private void EquipMountResponse_Handler(QProtoMessage msg)
        {
            EquipMountResponse rsp = (EquipMountResponse)msg.Msg;
            // Picks its branch from the flag of the last request, not from the reply. An equip
            // stores the mount ids, starts riding again if Ex_Ride is set, and sets Riding.
            if (isEquipMount)
            {
                PlayerInfo.equip_mount_id = rsp.mount_id;
                PlayerInfo.public_info.mount_cfg_id = rsp.mount_cfg_id;

                if (QYGlobalData.Instance.ContainsMountState(QYGlobalData.MountState.Ex_Ride))
                {
                    QMapData.Instance.RequestRideMount(true);
                }

                QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.Riding);
            }

            else
            {
                PlayerInfo.equip_mount_id = 0;
                PlayerInfo.public_info.mount_cfg_id = 0;

                // An unequip clears both mount ids, then sets NoRide and then AllowRiding, in that
                // order.
                QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.NoRide);
                QYGlobalData.Instance.SetMountState(QYGlobalData.MountState.AllowRiding);
            }

            // Every equip reply ends the same way: fresh combat properties, events for the change
            // and the marriage state, and a combat-effectiveness request that shows the popup.
            RequestGetCombatProperties();
            QEventCenter.Instance.SendEvent(QEventType.EquipMountChanged, rsp.mount_cfg_id);
            QEventCenter.Instance.SendEvent(QEventType.UpDateMyMarryState);
            RequestCombatEffectivenessRequest(true);
        }
        #endregion

        private void EquipFashionResponse_Handler(QProtoMessage msg)
        {
            EquipFashionResponse rsp = (EquipFashionResponse)msg.Msg;
            // The fashion is looked up in the bag to learn its type. A fashion of the clothes type
            // uses the clothes slot, and any other type uses the weapon slot.
            QBagFashionItem _fashionItem = QYBagData.Instance.GetFashionInBag(rsp.fashion_id);
            FashionCfg _fashionConfig = _fashionItem.GetFashionCfg();
            if (_fashionConfig != null)
            {
                if (_fashionConfig.FashionType == (int)QYBagData.YBag_Module.FASHION_CLOTHES)
                {
                    // The reply works as a toggle. If the id already sits in the slot, the slot is
                    // cleared to 0; otherwise the id is put in.
                    if (PlayerInfo.fashion_clothes_id == rsp.fashion_id)
                        PlayerInfo.fashion_clothes_id = 0;
                    else
                        PlayerInfo.fashion_clothes_id = rsp.fashion_id;
                }
                else
                {
                    if (PlayerInfo.fashion_weapon_id == rsp.fashion_id)
                        PlayerInfo.fashion_weapon_id = 0;
                    else
                        PlayerInfo.fashion_weapon_id = rsp.fashion_id;
                }
            }
            QEventCenter.Instance.SendEvent(QEventType.BagFashionChanged, (int)(YBag_Index.FASHION));
            RequestGetCombatProperties();
            QEventCenter.Instance.SendEvent(QEventType.UpDateMyMarryState);
            RequestCombatEffectivenessRequest(true);
        }

        private void EquipAuxiliaryPetResponse_Handler(QProtoMessage msg)
        {
            EquipAuxiliaryPetResponse rsp = (EquipAuxiliaryPetResponse)msg.Msg;


            PlayerInfo.auxiliary_pet_id = rsp.auxiliary_id;
            PlayerInfo.public_info.auxiliary_pet_cfg = rsp.auxiliary_cfg;

            RequestGetCombatProperties();
            QEventCenter.Instance.SendEvent(QEventType.EquipAuxiliaryPetSuccess);
            QEventCenter.Instance.SendEvent(QEventType.UpDateMyMarryState);
            RequestCombatEffectivenessRequest(true);
        }

        private void EquipWingResponse_Handler(QProtoMessage msg)
        {
            EquipWingResponse rsp = (EquipWingResponse)msg.Msg;

            PlayerInfo.equip_wing_id = rsp.wing_id;
            PlayerInfo.public_info.wing_cfg = rsp.wing_cfg_id;

            RequestGetCombatProperties();
            QEventCenter.Instance.SendEvent(QEventType.EquipWingSuccess);
            QEventCenter.Instance.SendEvent(QEventType.UpDateMyMarryState);
            RequestCombatEffectivenessRequest(true);
        }

        public void RequestBuyFashion(int fashionID, int fashionPriceID)
        {
            BuyFashionItemRequest req = new BuyFashionItemRequest()
            {
                fashion_price_id = fashionPriceID,
                fashion_id = fashionID
            };
            QMessageService.Instance.SendLogicMsg(MsgID.eBuyFashion, req);
        }

        private void BuyFashionResponse_Handler(QProtoMessage msg)
        {
            BuyFashionItemResponse rsp = (BuyFashionItemResponse)msg.Msg;

            // Each known result shows its own tip, and success also sends the purchase and
            // marriage-state events. Any other result changes nothing and shows no tip.
            if (rsp.result == BuyFashionResult.BUY_FASHION_SUCCESS)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Buy_Fashion_Successful"), 3, 1, 0.0f);
                QEventCenter.Instance.SendEvent(QEventType.BuyFashionSuccess);
                QEventCenter.Instance.SendEvent(QEventType.UpDateMyMarryState);
            }
            else if (rsp.result == BuyFashionResult.DIAMOND_NO_ENOUGH)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Buy_Fashion_Diamond_Not_Enough"), 3, 1, 0.0f);
            }
            else if (rsp.result == BuyFashionResult.GLAMOUR_NO_ENOUGH)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Buy_Fashion_Glamour_Not_Enough"), 3, 1, 0.0f);
            }
            else if (rsp.result == BuyFashionResult.FASHION_NOT_MATCH)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Buy_Fashion_Not_Match"), 3, 1, 0.0f);
            }
            else if (rsp.result == BuyFashionResult.LEVEL_TOO_LOW)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Buy_Fashion_Level_Too_Low"), 3, 1, 0.0f);
            }
        }

        #endregion

        #region SelfTitle info
        public void RequestGetSelfTitleInfo()
        {
            GetSelfTitleInfoRequest req = new GetSelfTitleInfoRequest();

            QMessageService.Instance.SendLogicMsg(MsgID.eGetSelfTitleInfo, req);
        }
        private void GetSelfTitleInfo_Handler(QProtoMessage msg)
        {
            GetSelfTitleInfoResponse rsp = (GetSelfTitleInfoResponse)msg.Msg;
            // Replaces the owned-title list, then updates the player-info reminder badge from it.
            SelfTitleInfo = rsp.self_title.title_info;
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.PLAYER_INFO, hasNew = QNewEventRemindManager.Instance.PlayerInfoRemindUpdate() });
        }

        public bool IsShowTitleRemind()
        {
            // Returns true only when at least one title is owned and none is equipped. For
            // example, three titles with none equipped gives true, and an empty list gives false.
            for(int i = 0;i < SelfTitleInfo.Count;i++)
            {
                if(SelfTitleInfo[i].equip)
                {
                    return false;
                }
            }

            if(SelfTitleInfo.Count == 0)
            {
                return false;
            }
            return true;
        }
        #endregion
        public void Refresh()
        {
            // Reassigns the same dto so that the PlayerInfo setter sends PLAYER_INFO_CHANGE after
            // a change made in place.
            PlayerInfo = _playerInfo;
        }

        #region Functions
        [ExportToLua]
        public bool IsSelf(int player_id)
        {
            return PlayerId == player_id;
        }

        public bool IsSelf(string name)
        {
            // Compares against the empty string while no profile exists.
            return Name.Equals(name);
        }

        public bool IsLevelEnough(int level)
        {
            return Level >= level;
        }

        public bool IsFashionEquipped(int fashion_id)
        {
            return null != PlayerInfo ? PlayerInfo.fashion_clothes_id == fashion_id || PlayerInfo.fashion_weapon_id == fashion_id : false;
        }

        public bool IsAuxiliaryPetEquipped(int auxiliary_pet_id)
        {
            return null != PlayerInfo ? PlayerInfo.auxiliary_pet_id == auxiliary_pet_id : false;
        }

        public bool IsWingEquipped(int wing_id)
        {
            return null != PlayerInfo ? PlayerInfo.equip_wing_id == wing_id : false;
        }
        public bool IsMountEquipped(int mount_id)
        {
            return null != PlayerInfo ? PlayerInfo.equip_mount_id == mount_id : false;
        }
        #endregion
        #region LUA获取值

        public bool HavePurchased()
        {
            return chongzhirmb > 0;
        }

        public void EnhanceEquipment(int type, int enhanced_level, int enhanced_progress)
        {
            // Slot type 1 maps to index 0. This holds only while the list holds one slot per type,
            // sorted from type 1 upward. A type out of range throws. Unlike EquipmentRisingStar,
            // it does not call Refresh.
            EquipmentSlotInfoList[type - 1].enhance_level = enhanced_level;
            EquipmentSlotInfoList[type - 1].enhance_progress = enhanced_progress;
        }

        public void EquipmentRisingStar(int type, int star)
        {
            EquipmentSlotInfoList[type - 1].star = star;
            Refresh();
        }

        #endregion

        public int GetEquipmentTotalEnhanceLevel()
        {
            int total_enhacend_level = 0;
            // Adds up the enhance level of every slot. An empty list gives 0, and
            // GetEquipmentTotalStar works the same way.
            for (int i = 0; i < EquipmentSlotInfoList.Count; i++)
            {
                total_enhacend_level += EquipmentSlotInfoList[i].enhance_level;
            }
            return total_enhacend_level;
        }

        public int GetEquipmentTotalStar()
        {
            int total_star = 0;
            for (int i = 0; i < EquipmentSlotInfoList.Count; i++)
            {
                total_star += EquipmentSlotInfoList[i].star;
            }
            return total_star;
        }

        /// <summary>
        /// Applies a server change dto to the profile. A field is used only when its Specified flag
        /// is set, except the glamour info, which is used when not null. One Refresh at the end
        /// announces the whole change.
        /// </summary>
        public bool UpdateData(PlayerChangeDto dto)
        {
            // Compares the incoming diamond values against the stored ones before any of them is
            // applied.
            if (dto.new_blue_diamond != _playerInfo.blue_diamond || _playerInfo.limit_blue_diamond != dto.new_limit_blue)
            {
                QYGlobalData.Instance.DiamondChang();
            }
            if (dto.new_blue_diamondSpecified)
            {
                // A drop in diamonds counts as spending toward the seven-goal task. For example,
                // going from 500 to 320 reports 180. A rise reports nothing. Red and blue diamonds
                // are reported separately.
                if (dto.new_blue_diamond < _playerInfo.blue_diamond)
                {
                    QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.SPEND_DIAMOND, _playerInfo.blue_diamond - dto.new_blue_diamond);
                }
                _playerInfo.blue_diamond = dto.new_blue_diamond;
            }
            if (dto.new_red_diamondSpecified)
            {

                if (dto.new_red_diamond < _playerInfo.red_diamond)
                {
                    QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.SPEND_DIAMOND, _playerInfo.red_diamond - dto.new_red_diamond);
                }
                _playerInfo.red_diamond = dto.new_red_diamond;
            }
            if (dto.new_goldSpecified)
            {
                _playerInfo.gold = dto.new_gold;
            }
            if (dto.new_expSpecified)
            {
                _playerInfo.xp = dto.new_exp;
            }
            if (dto.new_levelSpecified)
            {
                // Level is written to the dto directly, and LEVEL_UP is sent with the new level.
                _playerInfo.public_info.level = dto.new_level;
                QEventCenter.Instance.SendEvent(QEventType.LEVEL_UP, _playerInfo.public_info.level);
            }
            if (dto.new_essenceSpecified)
            {
                // Goes through the Essence setter, so the value is clamped, the totem reminder
                // runs and an extra Refresh happens before the final one.
                Essence = dto.new_essence;
            }
            if (dto.new_ladder_creditesSpecified)
            {
                QPVPLadderArenaData.Instance.credits = dto.new_ladder_credites;
            }
            if (dto.new_staminaSpecified)
            {
                _playerInfo.stamina = dto.new_stamina;
            }
            if (dto.new_physical_powerSpecified)
            {
                PhysicalPower = dto.new_physical_power;
            }
            if (dto.new_advanced_scoreSpecified)
            {
                // The same score is written both to the profile and to the advanced PVP data, so
                // the two agree.
                AdvancedScore = dto.new_advanced_score;
                QAdvancedPVPData.Instance.mTotalscore = dto.new_advanced_score;
            }
            if (dto.new_virtual_scoreSpecified)
            {
                VirtualPvpScore = dto.new_virtual_score;
            }
            if (dto.GlamourInfoDto != null)
            {
                _playerInfo.public_info.glamour_info = dto.GlamourInfoDto;
            }
            if (dto.new_limit_blueSpecified)
            {
                LimitTimeDiamond = dto.new_limit_blue;
            }
            if (dto.new_pet_soulSpecified)
            {
                _playerInfo.pet_soul = dto.new_pet_soul;
            }
            Refresh();
            // Always returns false, whatever was applied.
            return false;
        }

        /// <summary>
        /// Called on every timer tick. It counts the delay down, and at 0 or below it adds one
        /// stamina point and restarts a full period, but only while stamina is under the VIP cap.
        /// </summary>
        private void TickPhysicalPower(object param)
        {
            if (_physicalPowerUpdataTime > 0)
            {
                _physicalPowerUpdataTime--;
            }
            else
            {
                MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(90012);
                // The cap config id is 90001 plus the VIP level. For example, VIP level 2 reads
                // MiscCfg 90003.
                MiscCfg vipCfg = CfgManager.GetConfigById<MiscCfg>(90001 + VipLevel);
                // At or above the cap, the delay stays at 0 or below. Each later tick checks the
                // cap again, so regrowth resumes on the first tick after stamina drops.
                if (int.Parse(vipCfg.Para1) > PhysicalPower)
                {
                    _physicalPowerUpdataTime = int.Parse(cfg.Para1) * 60;
                    PhysicalPower = PhysicalPower + 1;
                }
               
             }
        }

        #region Share

        //功能是否对玩家开放
        public bool IsShowShareIcon()
        {
            bool result = false;
            // True only when the share function is unlocked and the player has not yet taken the
            // share prize. The prize-taken state and any unknown state give false.
            if (QTaskDataNew.IsFunctionUnlock((int)GlobalConfig.FunctionEntry.Share))
            {
                switch (_playerInfo.share_state_type)
                {
                    case (int)PlayerShareStateType.DIDNOT_SHARE:  
                    case (int)PlayerShareStateType.SHARED_NOT_PRIZE_YET:
                        result = true;
                        break;
                    case (int)PlayerShareStateType.GET_SHARE_PRIZE:
                        break;
                }
            }  
            return result;
        }
        //可点击领取按钮的提示
        private bool NeedRemindShare()
        {
            // The claim reminder is on only in the state where the player has shared but not yet
            // claimed.
            if (_playerInfo.share_state_type == (int)PlayerShareStateType.SHARED_NOT_PRIZE_YET)
            {
                return true;

            }
            return false;

        }
        [ExportToLua]
        public void CheckRemindShare()
        {
            bool needRemind = NeedRemindShare();
            // Sends the current state every time, so the reminder is also switched off after a
            // claim.
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.SHARE, hasNew = needRemind });
        }
        public void RequestNoticeShareSuccess()
        {
            NoticeShareSuccessRequest req = new NoticeShareSuccessRequest();
            QMessageService.Instance.SendLogicMsg(MsgID.eNoticeSucess, req);
        }
        private void NoticeShareSucess_Handler(QProtoMessage msg)
        {
            // Stops the share-status check timer, since the server has confirmed the share, and
            // then moves to the shared-but-not-claimed state.
            QEventCenter.Instance.RemoveTimerEvent(QEventType.CheckShareStatus);
            PlayerInfo.share_state_type = (int)PlayerShareStateType.SHARED_NOT_PRIZE_YET;
            QEventCenter.Instance.SendEvent(QEventType.FinishShare);
            CheckRemindShare();
        }
        [ExportToLua]
        public void RequestClaimShareReward()
        {
            ClaimShareRewardRequest req = new ClaimShareRewardRequest();
            QMessageService.Instance.SendLogicMsg(MsgID.eClaimSucess, req);
        }
        private void ClaimShareSucess_Handler(QProtoMessage msg)
        {
            // Moves to the prize-taken state, so CheckRemindShare turns the reminder off and
            // IsShowShareIcon now returns false.
            PlayerInfo.share_state_type = (int)PlayerShareStateType.GET_SHARE_PRIZE;
            QEventCenter.Instance.SendEvent(QEventType.FINISH_SHARE_PANEL);
            QEventCenter.Instance.SendEvent(QEventType.RefreshShareState);
            CheckRemindShare();
        }
        #endregion

        #region 标题

        private void Get_ChangeTitleHandler(QProtoMessage msg)
        {
            ChangeTitlePush push = (ChangeTitlePush)msg.Msg;
            
            // The push can be about any player. Only a push about this player replaces the stored
            // title ids, but the map shows the change for whoever it names.
            if (push.playerId == PlayerId)
            {
                PlayerInfo.public_info.titleIds.Clear();
                PlayerInfo.public_info.titleIds.AddRange(push.titleIds);
            }
          
            QMapController mapScript = QYGlobalData.Instance.CurrentMap;
             if(mapScript != null)
             {
                 mapScript.ChangePlayerTitle(push.playerId, push.titleIds);
             }
            
            // Marks each owned title as equipped exactly when its id is in the pushed list, then
            // recomputes both reminder badges.
            if(PlayerId == push.playerId && push.titleIds != null)
            {
                for(int i = 0;i < SelfTitleInfo.Count;i++)
                {
                    if(push.titleIds.Contains(SelfTitleInfo[i].title_id))
                    {
                        SelfTitleInfo[i].equip = true;
                    }
                    else
                    {
                        SelfTitleInfo[i].equip = false;
                    }
                }

                //框架增加的，显示装备标题的红点的
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.GET_NEW_TITLE, hasNew =  IsShowTitleRemind() });
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.PLAYER_INFO, hasNew = QNewEventRemindManager.Instance.PlayerInfoRemindUpdate()});

            }
            
        }

        #endregion
        #region 表情
        private void Get_ShowBigExpressionHandler(QProtoMessage msg)
        {
            SendBigExpressionPush push = (SendBigExpressionPush)msg.Msg;
            QEventCenter.Instance.SendEvent(QEventType.ShowBigExpress, push);
        }
        #endregion

        #region 称号
        private void GetNewTitleHandler(QProtoMessage msg)
        {
            AddTitlePush push = (AddTitlePush)msg.Msg;
            // Asks for combat effectiveness once, after a 4 delay on the event timer, instead of
            // at once.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventType.NEED_UPDATEEFFECT, ShowCombatEffect_Handler, null, 4f, 1);
            QEventCenter.Instance.SendEvent(QEventType.EXP_UP_WHEN_GET_TITLE, new QCachedEventParam() { type = QCachedEventType.REACH_TITLE, data = new Dictionary<string, object>() { {"id", push.title_id } } });
            // Only title ids above 100 get the UI and list handling below. Smaller ids get just
            // the timer and the event above.
            if (push.title_id > 100)
            {
                QYGlobalData.Instance.getNewTitleId = push.title_id;
               
                // When the title came from using an item, the flag is cleared for the next title
                // and the title screen is opened. NEW_TITLE is sent after a 0.5 delay, and the
                // title is not added to SelfTitleInfo here.
                if (isUseTitleItem)
                {
                    isUseTitleItem = false;
                    QUIManager.Instance.CreateUI("UI_Title");
                    QEventCenter.Instance.SendTimerEvent(QEventType.NEW_TITLE, push.title_id, 0.50f, false, 1);
                }
                else
                {
                    QYGlobalData.Instance.isGetNewTitle = true;
                    TitleInfoDto newTitleInfo = new TitleInfoDto();
                    newTitleInfo.title_id = push.title_id;
                    newTitleInfo.equip = false;
                    // Adds the title only if it is not already owned, so a repeated push does not
                    // create a duplicate entry.
                    if (!TitleIsExist(push.title_id))
                    {
                        SelfTitleInfo.Add(newTitleInfo);
                    }
                    QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.PLAYER_INFO, hasNew = QNewEventRemindManager.Instance.PlayerInfoRemindUpdate() });
                }
            }
        }

      
        /// <summary>
        /// A linear search by title id over the owned titles.
        /// </summary>
        private bool TitleIsExist(int title_id)
        {
            for (int i = 0; i < SelfTitleInfo.Count; i++)
            {
                if(SelfTitleInfo[i].title_id == title_id)
                {
                    return true;
                }
            }
            return false;
        }

        private void ShowCombatEffect_Handler(object param)
        {
            // Ignores the timer parameter and requests combat effectiveness with the popup shown.
            RequestCombatEffectivenessRequest(true);
        }
        #endregion
    }
}
