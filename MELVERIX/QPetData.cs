/*
 * Keeps the client-side state for pets, their spirits and skill books, and turns pet-screen
 * actions into server requests. Each public Request method stores what its response will need in
 * instance fields, such as the pending skill-book option, the spirit being swapped or the lock
 * status, and then sends a message. The matching response handler, registered in
 * RegisterMsgHandler, reads those fields back to patch the cached DTOs and raise events.
 * Player-change pushes fill the result slots that GetSkillBookFromType hands out. Sort helpers
 * reorder QYPetData's shared lists in place and then re-resolve the selected pet's index. The
 * remaining helpers derive costs, qualification text and pet-target reminders from config tables.
 */
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace MELVERIX
{
    /// <summary>
    /// Reached only through Instance. DoInit reads limits and default sort orders from MiscCfg, so
    /// the static limit fields below hold their literal defaults only until the first init has run.
    /// </summary>
    [ExportToLua]
    public class QPetData : QBaseData
    {
        /// <summary>Extra qualification from which a pet counts as high quality (three stars).</summary>
        public const int HQVALUE_THREE_STAR = 100;

        #region MiscCfg Id & params
        // SortType
        const int MISC_ID_SORT_TYPE_PET_INFO_LIST = 271001;
        /// <summary>
        /// For each sort id, Para2 of that MiscCfg entry holds the integer that DoInit casts into
        /// the matching m_SortCurrentType field.
        /// </summary>
        const int MISC_ID_SORT_TYPE_PET_COMPOSE_LIST = 271002;
        const int MISC_ID_SORT_TYPE_PET_EVOLUTE_LIST = 271003;
        const int MISC_ID_SORT_TYPE_SPIRITE_UPGRADE_LIST = 271004;

        /// <summary>
        /// Para1 and Para2 of this entry become ComposeMinQuality and ComposeMaxQuality.
        /// </summary>
        const int MISC_ID_COMPOSE_PET_QUALITY = 21001;
        /// <summary>
        /// Para1 to Para3 of this entry replace the three REMIND_COST thresholds that
        /// ConfirmConsumePet compares against.
        /// </summary>
        const int MISC_ID_REMIND_QULIFICATION = 280001;
        /// <summary>
        /// Each of these three entries gives one integer limit through int.Parse of Para1, so a
        /// non-numeric Para1 throws FormatException during DoInit.
        /// </summary>
        const int MISC_ID_PET_NUM_MAX = 100008;
        const int MISC_ID_PET_DEPOSIT_FREE_NUM = 610001;
        const int MISC_ID_PET_DEPOSIT_MAX_NUM = 610002;
        #endregion

        /// <summary>
        /// Highest qualification level. The 8 is only a default: DoInit replaces it with the pet
        /// grow-up limit. IsPetMaxQualificationLevel, IsSimplePetMaxQualificationLevel and the
        /// "MAX" label all read this field.
        /// </summary>
        private static int PROMOTION_MAX_LEVEL = 8;

        /// <summary>
        /// Pairs the selected pet's DTO with its position in petData.PetList. An index of -1 means
        /// the position is not resolved yet. The position goes stale whenever that list is
        /// re-sorted, so UpdateSelectedPet or UpdateSelectPet_Handler must refresh it, because the
        /// skill-book cost getters index PetList with it.
        /// </summary>
        [ExportToLua]
        public class PetBase
        {
            [ExportToLua]
            public ProtoBuf.PetDto petDto = null;
            public int index = -1;
        }

        /// <summary>
        /// One deposit-screen selection. UpdateSelectedDepositOrUnDepositPet_Handler builds each
        /// entry with exactly one of the two DTOs set: petDto when the pet is in the active list,
        /// simPetDto when it is in the deposit list. Index is the entry's position in that list.
        /// </summary>
        public class DepositOrUnDepositPetBase
        {
            public ProtoBuf.PetDto petDto = null;
            public ProtoBuf.SimplePetDto simPetDto = null;
            public int index = -1;
        }

        /// <summary>
        /// Numbered like SkillBookCfg.Quality. Each value picks one PetSkillXp column of LevelXpCfg
        /// in the experience helpers. Any quality outside 2–5 matches no branch there and yields 0
        /// experience.
        /// </summary>
        public enum SkillBookQuality
        {
            Primary = 2,
            Middle = 3,
            Senior = 4,
            Super = 5
        }

        /// <summary>
        /// Match the two keys that SortSkillBookList puts in skill_book_list: key 0 holds all
        /// listed books, key 1 only unequipped ones.
        /// </summary>
        private const int SKILLBOOK_FLAG_ALL = 0;

        private const int SKILLBOOK_FLAG_UNEQUIP = 1;

        public const int SKILLBOOK_NUM_MAX = 8;

        public const int FEATURE_NUM_MAX = 6;

        public const int SPIRIT_SKILL_MAX_NUM = 3;

        /// <summary>
        /// Defaults for the consume-warning thresholds. DoInit overwrites them with int.TryParse,
        /// which stores 0 when the text does not parse. A threshold of 0 makes the matching
        /// comparison in ConfirmConsumePet pass for any non-negative value.
        /// </summary>
        private static int REMIND_COST_PET_BASIC_QULIFICATION = 70;
        private static int REMIND_COST_PET_TOTAL_QULIFICATION = 25;
        private static int REMIND_COST_PET_COMPOSE_TOTAL_QULIFICATION = 3;

        // 升级状态
        public const int UPGRADE_STATUS_CAN_EVOLUTION = 0;
        /// <summary>
        /// GetPetUpgradeStatus returns one of these three codes. Evolution means extra
        /// qualification is under the level's cap or no promotion row exists; promotion means the
        /// cap has been reached; max means the final level.
        /// </summary>
        public const int UPGRADE_STATUS_CAN_PROMOTION = 1;
        public const int UPGRADE_STATUS_MAX = 2;

        /// <summary>
        /// DoInit casts MiscCfg integers into this type, so any integer can end up stored.
        /// SortPetList ignores values it has no case for and leaves the list untouched. The deposit
        /// sorts handle only the quality and total-qualification members.
        /// </summary>
        public enum SortType
        {
            SORT_TYPE_FORMATION = 1,                            // 出战&入战(默认)
            SORT_TYPE_QUALITY_DESCENDING = 2,                   // 品质由高到低
            SORT_TYPE_QUALITY_ASCENDING = 3,                    // 品质由低到高
            SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING = 4,       // 资质总分由高到低
            SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING = 5,        // 资质总分由低到高
            SORT_TYPE_BASIC_QUALIFICATION_DESCENDING = 6,       // 基础转移分由高到低
            SORT_TYPE_BASIC_QUALIFICATION_ASCENDING = 7,        // 基础转移分由低到高
            SORT_TYPE_SPIRIT_HOBBY_DESCENDING = 8,              // 灵的偏好
            SORT_TYPE_NEW_PET_ASCENDING = 9,                    // 最新精灵
            SORT_TYPE_BASICTOTAL_QUALIFICATION_DESCENDING = 10, //转移分由高到低
        }

        /// <summary>
        /// Created lazily by Instance and cleared by Destroy.
        /// </summary>
        static QPetData instance = null;
        /// <summary>
        /// The shared pet store whose PetList, DepositPetList and PetEvolveList every sort, lookup
        /// and count in this class works on. It is assigned in DoInit, so these methods need init
        /// to have run.
        /// </summary>
        QYPetData petData;
        /// <summary>
        /// Set from the first dropped pet of a compose-pet player-change push, so the compose
        /// result can be shown after the response event.
        /// </summary>
        public ProtoBuf.PetDto m_ComposePetDto = null;
        public bool IsSoulExchange = false;
        public bool m_bUnuseHighQualification = true;                   // 是消耗资质高的，还是资质低的
        /// <summary>
        /// Filled by GetPetSpiritList with the bag spirits the selected pet may use. The spirit
        /// equip, level-up and decompose handlers look up and edit its entries in place.
        /// </summary>
        public List<ProtoBuf.PetSpiritDto> PetSpiritList = new List<ProtoBuf.PetSpiritDto>();

        /// <summary>
        /// Refreshed by SortXpBookList. The SkillXpBookList setter raises the change event; writing
        /// this field directly does not.
        /// </summary>
        private List<ProtoBuf.MaterialDto> skill_xp_book_list = null;
        /// <summary>
        /// Replaced wholesale by SortSkillBookList with keys 0 and 1. The UnEquipSkillBookList
        /// getter and SortUpStarSkillBookList index key 1 directly.
        /// </summary>
        private Dictionary<int, List<ProtoBuf.SkillBookDto>> skill_book_list = new Dictionary<int, List<ProtoBuf.SkillBookDto>>();
        private List<ProtoBuf.SkillBookDto> up_star_skill_book_list = null;

        /// <summary>
        /// Cleared when a skill-book request is sent and set back when its response handler runs,
        /// so readers can tell whether such a request is still pending.
        /// </summary>
        [ExportToLua]
        public bool IsNeedRereshAllSkillBook = true; // 是否刷新所有技能
        /// <summary>
        /// Read from MISC_ID_COMPOSE_PET_QUALITY in DoInit. TryParse leaves 0 when a parameter does
        /// not parse.
        /// </summary>
        public int ComposeMinQuality = 0;
        public int ComposeMaxQuality = 0;

        /// <summary>
        /// One current order per list screen. DoInit seeds them from config, and the screens pass
        /// them to the SortAll methods.
        /// </summary>
        public SortType m_SortCurrentTypePetInfoList;
        public SortType m_SortCurrentTypePetDepositList;
        public SortType m_SortCurrentTypePetComposeList;
        public SortType m_SortCurrentTypePetEvoluteList;
        public SortType m_SortCurrentTypeSpiritUpgradeList;

        const SortType DEFAULT_SORT_TYPE = SortType.SORT_TYPE_FORMATION;

        /// <summary>
        /// Static so callers can read them without the instance, but DoInit overwrites all three.
        /// IsPetCountMax and IsPetDepositCountMax compare against them.
        /// </summary>
        public static int PET_NUM_MAX = 30;
        public static int PET_DEPOSIT_FREE_NUM = 10;
        public static int PET_DEPOSIT_MAX_NUM = 25;

        // 升阶用
        public FormerPetAttrCache _evolutionTempFormerPetData = null;

        /// <summary>
        /// A plain holder for five integer values that the evolution flow can keep from before a
        /// change.
        /// </summary>
        public class FormerPetAttrCache
        {
            public int formerAptitude = 0;
            public int formerPPAtk = 0;
            public int formerPPDef = 0;
            public int formerPPHP = 0;
            public int formerPPSpd = 0;
        }

        /// <summary>
        /// Lock status sent by RequestSetPetProtectionLock. It is kept until the response because
        /// the handler applies it without reading the response body.
        /// </summary>
        ProtoBuf.PetProtectionStatus changeProtectionStatus = ProtoBuf.PetProtectionStatus.PET_PROTECTION_FREE;
        /// <summary>
        /// Spirit swap bookkeeping. RequestEquipSpirit and RequestUnequipSpirit fill these two
        /// fields, and the response handlers flip is_equipped on them. A second request sent before
        /// the first response overwrites the pending pair.
        /// </summary>
        ProtoBuf.PetSpiritDto oldEquippedSpiritDto = null;
        ProtoBuf.PetSpiritDto newEquippedSpiritDto = null;
        /// <summary>
        /// The caller must set this before RequestDecomposePetSpirit. The response handler removes
        /// this object from PetSpiritList and then clears the field.
        /// </summary>
        public ProtoBuf.PetSpiritDto m_DecomposeSpirit = null;
        /// <summary>
        /// The spirit being levelled. Together with m_CostPet, it must be set before
        /// RequestLevelUpPetSpirit, because LevelUpPetSpiritResponse_Handler dereferences both
        /// without null checks.
        /// </summary>
        public ProtoBuf.PetSpiritDto m_UpgradeSpiritDto = null;
        public ProtoBuf.PetDto m_CostPet = null;


        public ProtoBuf.PetDto m_BeforePromotionPetDto;


        /// <summary>
        /// Records which skill-book request is pending. PlayerDataChange_Handler fills result slots
        /// only for the option that matches the incoming message. Each skill-book response handler
        /// resets it to Null.
        /// </summary>
        public enum SkillBookOpt
        {
            Null = 0,
            SkillBook_Equip,
            SkillBook_ManualEquip,
            SkillBook_UnEquip,
            SkillBook_UpStar,
            SkillBook_Compose,
        }
        public SkillBookOpt skillbookOpt = SkillBookOpt.Null;

        // 消耗提示
        private ProtoBuf.PetDto TempPetDtoForTips = null;
        /// <summary>
        /// Together with TempPetDtoForTips and the two callbacks, stores the arguments of the
        /// current ConfirmConsumePet call. Each popup's OK handler can then re-enter it with the
        /// same input.
        /// </summary>
        private bool is_compose = false;
        private QCommonPopupUIController.Callback TempCallbackCancelFroTips = null;
        private QCommonPopupUIController.Callback TempCallbackConfirmFroTips = null;
        /// <summary>
        /// Each flag enables one consume warning. A ConfirmFunc handler clears its flag once the
        /// player accepts. Only ResetTipsFlag turns the flags back on, so an accepted warning stays
        /// silent until then.
        /// </summary>
        private bool tips_skillbook = true;
        private bool tips_spirit = true;
        private bool tips_basic_qualification = true;
        private bool tips_total_qualification = true;
        #region GetPetFeatureId
        /// <summary>
        /// Set from outside before a pokedex push is expected. UpdatePetDtoPokePush_Handler remaps
        /// feature ids only while this is true, and clears it after every push.
        /// </summary>
        [ExportToLuaAttribute]
        public bool NeedGetNewFeatureId = false;
        /// <summary>
        /// Second output of GetNewFeatureId. It tells the caller whether the old id appeared in the
        /// OldFeature list, because the returned id alone can be 0 either way.
        /// </summary>
        private bool isFindNewFeature = false;
        #endregion


        #region petTarget

        /// <summary>
        /// Null until the first open-pet-target-panel response assigns it. CheckPetTargetClaimed
        /// and Claim_PetTargetReward_Handler dereference it, so that response must come first.
        /// </summary>
        private List<int> RewardedTaskID;       // PetTarget中已经领奖的task.Id

        #endregion

        [ExportToLua]
        public static QPetData Instance
        {
            get
            {
                // Builds the instance on first access. After Destroy has cleared the field, the
                // next access builds a fresh one.
                return instance == null ? instance = new QPetData() : instance;
            }
        }

        /// <summary>
        /// Reads every limit and default sort order from config in one pass. The MiscCfg lookups
        /// are used without null checks, so each listed id must exist in the table.
        /// </summary>
        protected override void DoInit()
        {
            petData = QYPetData.Instance;
            // SelectedPet itself is non-null after init, but its petDto stays null until
            // UpdateSelectPet_Handler picks a pet.
            SelectedPet = new PetBase();
            SelectedDepositOrUnDeposit = 0;
            SelectedDepositOrUnDepositPet = new List<DepositOrUnDepositPetBase>();

            // Replaces the literal 8 with the configured grow-up limit before any max-level check
            // runs.
            PROMOTION_MAX_LEVEL = QCommon.GetLimitMaxLevel(QMaxLevelLimitType.PET_GROW_UP);
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_SORT_TYPE_PET_INFO_LIST, false);
            int sortType = 0;
            // TryParse writes 0 when Para2 is not a number. 0 is not a SortType member, so
            // SortPetList then leaves lists unsorted.
            int.TryParse(cfg.Para2, out sortType);
            m_SortCurrentTypePetInfoList = (SortType)sortType;

            // sortType is reused for every list. Each TryParse overwrites it, so a failed parse
            // yields 0 rather than the previous list's value.
            MiscCfg cfg2 = CfgManager.GetConfigById<MiscCfg>(MISC_ID_SORT_TYPE_PET_COMPOSE_LIST, false);
            int.TryParse(cfg2.Para2, out sortType);
            m_SortCurrentTypePetComposeList = (SortType)sortType;

            MiscCfg cfg3 = CfgManager.GetConfigById<MiscCfg>(MISC_ID_SORT_TYPE_PET_EVOLUTE_LIST, false);
            int.TryParse(cfg3.Para2, out sortType);
            m_SortCurrentTypePetEvoluteList = (SortType)sortType;


            MiscCfg cfg4 = CfgManager.GetConfigById<MiscCfg>(MISC_ID_SORT_TYPE_SPIRITE_UPGRADE_LIST, false);
            int.TryParse(cfg4.Para2, out sortType);
            m_SortCurrentTypeSpiritUpgradeList = (SortType)sortType;

            // 合成精灵品质
            MiscCfg composeCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_COMPOSE_PET_QUALITY, false);
            // Both bounds come from one entry; a bad parameter leaves that bound at 0.
            int.TryParse(composeCfg.Para1, out ComposeMinQuality);
            int.TryParse(composeCfg.Para2, out ComposeMaxQuality);

            #region 资质提示
            MiscCfg maxPetNumCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_PET_NUM_MAX, false);
            // int.Parse throws on a non-numeric Para1, unlike the TryParse calls above.
            PET_NUM_MAX = int.Parse(maxPetNumCfg.Para1);

            MiscCfg freeDepositNumCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_PET_DEPOSIT_FREE_NUM, false);
            PET_DEPOSIT_FREE_NUM = int.Parse(freeDepositNumCfg.Para1);

            MiscCfg maxDepositNumCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_PET_DEPOSIT_MAX_NUM, false);
            PET_DEPOSIT_MAX_NUM = int.Parse(maxDepositNumCfg.Para1);

             MiscCfg remindCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_REMIND_QULIFICATION, false);
            // All three thresholds come from one entry, in the order basic, total, compose total.
            int.TryParse(remindCfg.Para1, out REMIND_COST_PET_BASIC_QULIFICATION);
            int.TryParse(remindCfg.Para2, out REMIND_COST_PET_TOTAL_QULIFICATION);
            int.TryParse(remindCfg.Para3, out REMIND_COST_PET_COMPOSE_TOTAL_QULIFICATION);
            #endregion

            #region 排序方式
            // Reads the same MiscCfg entry as the pet info list, so the deposit screen starts with
            // the same order.
            MiscCfg depositCfg = CfgManager.GetConfigById<MiscCfg>(MISC_ID_SORT_TYPE_PET_INFO_LIST, false);
            int.TryParse(depositCfg.Para2, out sortType);
            m_SortCurrentTypePetDepositList = (SortType)sortType;
            #endregion


            #region petTarget
            // Pet-target reminder settings come from four MiscCfg entries. The first, second and
            // fourth are parsed as integers. The third supplies language keys for the three
            // reminder texts.
            MiscCfg cfgA = CfgManager.GetConfigById<MiscCfg>(870001, false);
            REMIND_PET_TARGET_TASK_NUM = int.Parse(cfgA.Para1);

            MiscCfg cfgB = CfgManager.GetConfigById<MiscCfg>(870002, false);
            REMIND_PET_TARGET_INTERVAL = int.Parse(cfgB.Para1);

            MiscCfg cfgC = CfgManager.GetConfigById<MiscCfg>(870003, false);
            // REMIND_PET_TARGET_DESC has exactly three slots, one for each Para of the entry.
            REMIND_PET_TARGET_DESC[0] = QLanguage.GetLangCustom(cfgC.Para1);
            REMIND_PET_TARGET_DESC[1] = QLanguage.GetLangCustom(cfgC.Para2);
            REMIND_PET_TARGET_DESC[2] = QLanguage.GetLangCustom(cfgC.Para3);

            MiscCfg cfgD = CfgManager.GetConfigById<MiscCfg>(870004, false);
            REMIND_PET_TARGET_DURATION = int.Parse(cfgD.Para1);
            #endregion

        }

        /// <summary>
        /// Holds nothing to release. Destroy calls it after unregistering the handlers.
        /// </summary>
        public override void Cleanup()
        {           
        }

        /// <summary>
        /// Tears down the singleton if one exists; it is a no-op when Instance was never read.
        /// </summary>
        public static void Destroy()
        {
            if (instance != null)
            {
                // Handlers are removed before the instance is dropped, so later messages stop
                // reaching the old object's fields.
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        /// <summary>
        /// Binds each server response id to its handler, then binds the local events. Every entry
        /// needs a matching removal in UnregisterMsgHandler.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(MsgID.MSG_EQUIP_SKILLBOOK_RESPONSE, EquipSkillBookResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_UNEQUIP_SKILLBOOK_RESPONSE, UnequipSkillBookResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_ADD_STAR_SKILLBOOK_RESPONSE, AddStarSkillBookResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_COMPOSE_SKILLBOOK_RESPONSE, ComposeSkillBookResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_COMPOSE_PET_RESPONSE, ComposePetResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_EVOLVE_PET_RESPONSE, EvolvePetResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_CHANGE_PET_NAME_RESPONSE, ChangePetNameResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_CHANGE_PROTECTION_LOCK_RESPONSE, SetPetLockResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_EQUIP_PET_SPIRIT_RESPONSE, EquipPetSpiritResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_UNEQUIP_PET_SPIRIT_RESPONSE, UnequipPetSpiritResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_DECOMPOSE_PET_SPIRIT_RESPONSE, DecomposePetSpiritResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_LEVELUP_PET_SPIRIT_RESPONSE, LevelUpPetSpiritResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_LEVELUP_QUALIFICATION_RESPONSE, LevelUpQualificationResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_PET_SOUL_EXCHANGE_RESPONSE, PetSoulExchangeResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_NOT_SAME_PET_SOUL_EXCHANGE_RESPONSE, DiffPetSoulExchangeResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_POKEDEX_INFO_PUSH, UpdatePetDtoPokePush_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.MSG_OPEN_PET_TARGET_PANEL_RESPONSE, OpenPetTargetPanelReponse_Handler);

            // Local events rather than server messages: selection refreshes, player-change pushes
            // and pet-target reward claims.
            QEventCenter.Instance.RegisterEvent(EventID.UPDATE_SELECTED_PET, UpdateSelectPet_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.PLAYER_BASE_DATA_CHANGED, PlayerDataChange_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.UPDATE_SELECTED_DEPOSIT_UN_DEPOSIT_PET, UpdateSelectedDepositOrUnDepositPet_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.PET_TARGET_REWARD_CLAIMED, Claim_PetTargetReward_Handler);
        }

        /// <summary>
        /// Must mirror RegisterMsgHandler entry for entry, because each removal needs the same id
        /// and the same method.
        /// </summary>
        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_EQUIP_SKILLBOOK_RESPONSE, EquipSkillBookResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_UNEQUIP_SKILLBOOK_RESPONSE, UnequipSkillBookResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_ADD_STAR_SKILLBOOK_RESPONSE, AddStarSkillBookResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_COMPOSE_SKILLBOOK_RESPONSE, ComposeSkillBookResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_COMPOSE_PET_RESPONSE, ComposePetResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_EVOLVE_PET_RESPONSE, EvolvePetResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_CHANGE_PET_NAME_RESPONSE, ChangePetNameResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_CHANGE_PROTECTION_LOCK_RESPONSE, SetPetLockResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_EQUIP_PET_SPIRIT_RESPONSE, EquipPetSpiritResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_UNEQUIP_PET_SPIRIT_RESPONSE, UnequipPetSpiritResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_DECOMPOSE_PET_SPIRIT_RESPONSE, DecomposePetSpiritResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_LEVELUP_PET_SPIRIT_RESPONSE, LevelUpPetSpiritResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_LEVELUP_QUALIFICATION_RESPONSE, LevelUpQualificationResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_PET_SOUL_EXCHANGE_RESPONSE, PetSoulExchangeResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_NOT_SAME_PET_SOUL_EXCHANGE_RESPONSE, DiffPetSoulExchangeResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_POKEDEX_INFO_PUSH, UpdatePetDtoPokePush_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.MSG_OPEN_PET_TARGET_PANEL_RESPONSE, OpenPetTargetPanelReponse_Handler);

            QEventCenter.Instance.UnregisterEvent(EventID.UPDATE_SELECTED_PET, UpdateSelectPet_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.PLAYER_BASE_DATA_CHANGED, PlayerDataChange_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.UPDATE_SELECTED_DEPOSIT_UN_DEPOSIT_PET, UpdateSelectedDepositOrUnDepositPet_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.PET_TARGET_REWARD_CLAIMED, Claim_PetTargetReward_Handler);
        }

        /// <summary>
        /// Maps a numeric slot type to one of the result properties that PlayerDataChange_Handler
        /// fills. Any type outside 1–6 gives null.
        /// </summary>
        [ExportToLua]
        public SkillBookDto GetSkillBookFromType(int type)
        {
            // For type 1, a book that the last equip left unequipped takes precedence over the
            // equipped one.
            if (type == 1)
            {
                // equip
                if (UnEuipSkillBook != null)
                {
                    return UnEuipSkillBook;
                }
                return EquipSkillBook;
            }
            else if (type == 2)
            {
                // unequip
                return EquipSkillBook;
            }
            else if (type == 3)
            {
                // update xp
                return UnEuipSkillBook;
            }
            else if (type == 4)
            {
                // update star
                return ModifySkillBook;
            }
            else if (type == 5)
            {
                //合成技能书
                return NewSkillBook;
            }
            else if (type == 6)
            {
                return EffectSkillBook;
            }
            return null;
        }

        [ExportToLuaAttribute]
        public bool CheckEquipSkillBookIsOk()
        {
            // True when no unequipped result from the last equip or unequip is pending.
            if (UnEuipSkillBook == null)
            {
                return true;
            }
            return false;
        }

        [ExportToLua]
        public void RemoveAllSkillBook()
        {
            // Clears four of the five result slots; EffectSkillBook keeps its value.
            EquipSkillBook = null;
            UnEuipSkillBook = null;
            ModifySkillBook = null;
            NewSkillBook = null;
        }




        /// <summary>
        /// Filled by PlayerDataChange_Handler with the equipped book from an equip message.
        /// </summary>
        [ExportToLua]
        public SkillBookDto EquipSkillBook
        {
            get;
            set;
        }

        /// <summary>
        /// The modified book that an equip or unequip message reports as not equipped.
        /// </summary>
        public SkillBookDto UnEuipSkillBook
        {
            get;
            set;
        }

        /// <summary>
        /// The first modified book of an add-star message.
        /// </summary>
        public SkillBookDto ModifySkillBook
        {
            get;
            set;
        }

        /// <summary>
        /// The first new book of a compose message.
        /// </summary>
        public SkillBookDto NewSkillBook
        {
            get;
            set;
        }

        /// <summary>
        /// Written only on equip messages. Neither RemoveAllSkillBook nor the skill-book branch of
        /// PlayerDataChange_Handler clears it, so it keeps the last equipped book.
        /// </summary>
        public SkillBookDto EffectSkillBook
        {
            get;
            set;
        }
        #region 精灵技能书
        [ExportToLuaAttribute]
        public ArrayList GetSkillBookListFromType(int type)
        {
            // Copies one of four lists into a fresh ArrayList. Types outside 1–4 return null, and
            // a null source list makes the ArrayList constructor throw ArgumentNullException.
            ArrayList list = null;
            if (type == 1)
            {
                // equip
                list = new ArrayList(EquipSkillBookList);
            }
            else if (type == 2)
            {
                // unequip
                list = new ArrayList(UnEquipSkillBookList);
            }
            else if (type == 3)
            {
                // update xp
                list = new ArrayList(SkillXpBookList);
            }
            else if (type == 4)
            {
                // update star
                list = new ArrayList(UpStarSkillBookList);
            }
            return list;
        }

        /// <summary>
        /// 技能书列表
        /// 0：所有技能书列表；
        /// 1：未装备技能书列表；
        /// </summary>
        public Dictionary<int, List<SkillBookDto>> SkillBookList
        {
            get
            {
                return skill_book_list;
            }
            // Assigning rebinds SelectedSkillBook to the matching object in the new lists before
            // SKILL_BOOK_INFO_CHANGED is raised. Listeners therefore already see the fresh
            // selection.
            set
            {
                skill_book_list = value;
                UpdateSelectedSkillBook();
                QEventCenter.Instance.SendEvent(EventID.SKILL_BOOK_INFO_CHANGED);
            }
        }       

        public List<SkillBookDto> UnEquipSkillBookList
        {
            get
            {              
                // Needs SortSkillBookList to have run. Before that the dictionary is empty, and
                // the indexer throws KeyNotFoundException for key 1.
                return SkillBookList[1];
            }
        }

        public List<MaterialDto> SkillXpBookList
        {
            get
            {
                return skill_xp_book_list;
            }
            set
            {
                // Assigning also raises SKILL_XP_BOOK_INFO_CHANGED, which SortXpBookList relies
                // on.
                skill_xp_book_list = value;
                QEventCenter.Instance.SendEvent(EventID.SKILL_XP_BOOK_INFO_CHANGED);
            }
        }

        public List<SkillBookDto> UpStarSkillBookList
        {
            get
            {
                return up_star_skill_book_list;
            }
            set
            {
                // The setter raises UP_STAR_SKILL_BOOK_INFO_CHANGED on every assignment, even when
                // the same list is assigned again.
                up_star_skill_book_list = value;
                QEventCenter.Instance.SendEvent(EventID.UP_STAR_SKILL_BOOK_INFO_CHANGED);
            }
        }
        #endregion

        #region 精灵
        /// <summary>
        /// Shared by most handlers as "the pet on screen". Response handlers apply their results to
        /// whatever pet is selected when the response arrives.
        /// </summary>
        [ExportToLuaAttribute]
        public PetBase SelectedPet
        {
            get;
            set;
        }

        /// <summary>
        /// 返回已经装备的技能书
        /// </summary>
        public List<SkillBookDto> EquipSkillBookList
        {
            get
            {
                // Returns the selected pet's own list, not a copy, so changes made through it
                // reach the DTO. It throws when no pet has been selected yet.
                return SelectedPet.petDto.skill_books;
            }
        }


        public PetSpiritDto SelectedPetSpirit
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Rebound by UpdateSelectedSkillBook whenever SkillBookList is replaced.
        /// AddStarSkillBookResponse_Handler writes star and xp into it, and SortUpStarSkillBookList
        /// excludes it from the material list.
        /// </summary>
        [ExportToLuaAttribute]
        public SkillBookDto SelectedSkillBook
        {
            get;
            set;
        }

        /// <summary>
        /// 0 when nothing is selected. After UpdateSelectedDepositOrUnDepositPet runs, 1 or 2 tells
        /// whether the last matched selection was found in the active list or the deposit list.
        /// </summary>
        public int SelectedDepositOrUnDeposit
        {
            get;
            set;
        }

        public List<DepositOrUnDepositPetBase> SelectedDepositOrUnDepositPet
        {
            get;
            set;
        }

        /// <summary>
        /// Finds the PetSpiritList entry whose id equals the selected pet's spirit id, so flag
        /// changes hit the object the list shows. It returns null when the pet has no spirit or the
        /// list lacks that id.
        /// </summary>
        private PetSpiritDto GetCurrentPetSpiritFromBag()
        {
            if (SelectedPet.petDto.pet_spirit == null)
            {
                return null;
            }

            int target_id = SelectedPet.petDto.pet_spirit.id;
            for (int i = 0; i < PetSpiritList.Count; ++i)
            {
                if (PetSpiritList[i].id == target_id)
                {
                    return PetSpiritList[i];
                }
            }
            return null;
        }

        public void RequestSetPetProtectionLock(ProtectionLockDto protectionLockDto)
        {
            ChangeProtectionLockRequest request = new ChangeProtectionLockRequest();
            request.change_pet_protection.Add(protectionLockDto);
            // Remembered so the response handler can apply the same status.
            changeProtectionStatus = protectionLockDto.protection_status;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_CHANGE_PROTECTION_LOCK_REQUEST, request);
        }

        private void SetPetLockResponse_Handler(QProtoMessage msg)
        {
            // Applies the status remembered at request time to the pet selected now, so the
            // selection must stay put between request and response.
            SelectedPet.petDto.protection_status = changeProtectionStatus;
            QEventCenter.Instance.SendEvent(EventID.SET_PET_LOCK_SUCCESS, changeProtectionStatus);
        }

        public void RequestComposePet(List<int> pet_id, int pet_quality)
        {
            ComposePetRequest request = new ComposePetRequest();
            // Copies the ids one by one into the request's repeated field.
            for (int i = 0; i < pet_id.Count; i++)
            {
                request.pet_id.Add(pet_id[i]);
            }
            request.pet_quality = pet_quality;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_COMPOSE_PET_REQUEST, request);
        }

        private void ComposePetResponse_Handler(QProtoMessage msg)
        {
            // Only raises the event. The resulting pet reaches m_ComposePetDto through
            // PlayerDataChange_Handler.
            QEventCenter.Instance.SendEvent(EventID.COMPOSE_PET_CLICKED);
        }

        private void PlayerDataChange_Handler(object param)
        {
            // Handles player-change pushes by the message that caused them. Compose and decompose
            // pushes produce tips, and skill-book pushes refill the result slots. The parameter is
            // cast without a check, so the event must carry a PlayerChangePush.
            PlayerChangePush push = (PlayerChangePush)param;
            if (push.msg_id == MsgID.MSG_COMPOSE_PET_RESPONSE)
            {
                // Only the first dropped pet is kept as the compose result.
                List<PetDto> drop_pet_list = QYGameDataManager.Instance.GetDropPetList(push.change);
                if (drop_pet_list != null && drop_pet_list.Count > 0)
                {
                    m_ComposePetDto = drop_pet_list[0];
                }
                List<QDropParam> drop_list = QYGameDataManager.Instance.GetDropList(push.change);
                if (drop_list != null && drop_list.Count > 0)
                {
                    // Scans the drops for skill-book debris. Only the first such drop produces a
                    // tip, because the loop breaks after it.
                    for (int i = 0; i < drop_list.Count; i++)
                    {
                        QDropParam dp = drop_list[i];
                        if (dp.ConfigId == (int)MaterialID.MATERIAL_SKILLBOOK_DEBRIS)
                        {
                            string content = QLanguage.GetLangCustom("Pet_Compose_Get_Material");
                            string name = QLanguage.GetLang(LangConfig.MATERIAL_NAME, dp.ConfigId);
                            MaterialCfg meterialCfg = CfgManager.GetConfigById<MaterialCfg>(dp.ConfigId);
                            if (meterialCfg != null)
                            {
                                Color color = new Color();
                                // The material name is wrapped in the color of its configured
                                // quality; without a config entry the plain name is used.
                                color = QCommon.GetQualityColor(meterialCfg.Quality);
                                name = QCommon.GetColorString(name, color);

                            }
                            // %1 becomes the colored name and %2 the dropped count.
                            content = content.Replace("%1", name);
                            content = content.Replace("%2", dp.Count.ToString());
                            QCommon.CreateAutoTips(content);
                            break;
                        }
                    }
                }
            }
            else if (push.msg_id == MsgID.MSG_DECOMPOSE_PET_SPIRIT_RESPONSE)
            {
                // Stays 0 when no spirit-material drop is present, and the tip then shows 0.
                int ticket_num = 0;
                string lang = QLanguage.GetLangCustom("Pet_Spirit_Decompose_Result");
                List<QDropParam> drop_list = QYGameDataManager.Instance.GetDropList(push.change);
                for (int i = 0; i < drop_list.Count; i++)
                {
                    QDropParam dp = drop_list[i];
                    if (dp.ConfigId == (int)MaterialID.MATERIAL_PET_SPIRIT)
                    {
                        ticket_num = dp.Count;
                        break;
                    }
                }
                lang = lang.Replace("%1", ticket_num.ToString());
                QCommon.CreateAutoTips(lang);
            }
            else if (push.msg_id == MsgID.MSG_EQUIP_SKILLBOOK_RESPONSE || push.msg_id == MsgID.MSG_UNEQUIP_SKILLBOOK_RESPONSE || push.msg_id == MsgID.MSG_ADD_STAR_SKILLBOOK_RESPONSE || push.msg_id == MsgID.MSG_COMPOSE_SKILLBOOK_RESPONSE)
            {
                // Any skill-book message first clears the four result slots so stale results never
                // show. The blocks below refill them only when skillbookOpt still matches.
                EquipSkillBook = null;
                UnEuipSkillBook = null;
                ModifySkillBook = null;
                NewSkillBook = null;
            }

            // skillbookOpt is set by the request and reset to Null by the response handler. These
            // slots are filled only if this push is handled while the option is still pending.
            if (push.msg_id == MsgID.MSG_EQUIP_SKILLBOOK_RESPONSE)
            {
                if (skillbookOpt == SkillBookOpt.SkillBook_Equip || skillbookOpt == SkillBookOpt.SkillBook_ManualEquip)
                {
                    List<SkillBookDto> dto = push.change.modified_skill_book;
                    if (dto != null)
                    {
                        // 未装备
                        SkillBookDto _modifySkillBook = dto.Find((SkillBookDto _dto) => { return !_dto.equiped; });
                        UnEuipSkillBook = _modifySkillBook;
                        // 已装备
                        SkillBookDto equipskill = dto.Find((SkillBookDto _dto) => { return _dto.equiped; });
                        // EffectSkillBook gets the same book; RemoveAllSkillBook does not clear
                        // it.
                        EquipSkillBook = equipskill;
                        EffectSkillBook = equipskill;
                    }
                }

                // An equip message can arrive while an unequip is pending. In that case only the
                // unequipped book is taken.
                if (skillbookOpt == SkillBookOpt.SkillBook_UnEquip)
                {
                    List<SkillBookDto> dto = push.change.modified_skill_book;
                    if (dto != null)
                    {
                        // 未装备
                        SkillBookDto _modifySkillBook = dto.Find((SkillBookDto _dto) => { return !_dto.equiped; });
                        UnEuipSkillBook = _modifySkillBook;
                    }
                }

            }
            else if (push.msg_id == MsgID.MSG_UNEQUIP_SKILLBOOK_RESPONSE)
            {
                if (skillbookOpt == SkillBookOpt.SkillBook_UnEquip)
                {
                    List<SkillBookDto> dto = push.change.modified_skill_book;
                    if (dto != null)
                    {
                        // 未装备
                        SkillBookDto _modifySkillBook = dto.Find((SkillBookDto _dto) => { return !_dto.equiped; });
                        UnEuipSkillBook = _modifySkillBook;
                    }
                }
            }
            else if (push.msg_id == MsgID.MSG_ADD_STAR_SKILLBOOK_RESPONSE)
            {
                if (skillbookOpt == SkillBookOpt.SkillBook_UpStar)
                {
                    List<SkillBookDto> dto = push.change.modified_skill_book;
                    // Only the first modified book is kept; an empty or null list leaves
                    // ModifySkillBook cleared.
                    if (dto != null && dto.Count > 0)
                    {
                        ModifySkillBook = dto[0];
                    }
                }
            }
            else if (push.msg_id == MsgID.MSG_COMPOSE_SKILLBOOK_RESPONSE)
            {
                if (skillbookOpt == SkillBookOpt.SkillBook_Compose)
                {
                    // Compose results come from new_skill_book rather than modified_skill_book.
                    List<SkillBookDto> dto = push.change.new_skill_book;
                    if (dto != null && dto.Count > 0)
                    {
                        NewSkillBook = dto[0];
                    }
                }
            }
        }

        /// <summary>
        /// eatPetIndex holds positions in petData.PetEvolveList, not pet ids. Negative entries mark
        /// empty slots and are skipped. Example: {2, -1, 0} sends the pet ids found at positions 2
        /// and 0.
        /// </summary>
        public void RequestEvolvePet(int[] eatPetIndex, int pet_id)
        {
            EvolvePetRequest request = new EvolvePetRequest();
            List<ProtoBuf.PetDto> pet_evolve_list = petData.PetEvolveList;
            for (int i = 0; i < eatPetIndex.Length; ++i)
            {
                if (eatPetIndex[i] >= 0)
                {
                    request.ate_pet_id.Add(pet_evolve_list[eatPetIndex[i]].pet_id);
                }
            }
            request.eater_pet_id = pet_id;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_EVOLVE_PET_REQUEST, request);
        }

        private void EvolvePetResponse_Handler(QProtoMessage msg)
        {
            EvolvePetResponse response = (EvolvePetResponse)msg.Msg;
            QEventCenter.Instance.SendEvent(EventID.EVOLVE_PET_RESPONSE, response);
            // Combat power is re-requested only after a successful evolve of the selected pet, and
            // only when it sits in a formation slot (not -1).
            if(response.is_success && SelectedPet !=null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        public void RequestEquipSpirit(PetSpiritDto pet_spirit_dto)
        {
            // The old spirit is captured before sending, from the bag view, so the response can
            // clear its equipped flag even though the pet's spirit field gets replaced.
            oldEquippedSpiritDto = GetCurrentPetSpiritFromBag();
            newEquippedSpiritDto = pet_spirit_dto;

            EquipPetSpiritRequest request = new EquipPetSpiritRequest();
            request.pet_id = SelectedPet.petDto.pet_id;
            request.pet_sprit_id = pet_spirit_dto.id;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_EQUIP_PET_SPIRIT_REQUEST, request);
        }

        private void EquipPetSpiritResponse_Handler(QProtoMessage msg)
        {
            // The pet may have had no spirit before, so the old one is optional. The new one must
            // be the argument of the last RequestEquipSpirit.
            if (oldEquippedSpiritDto != null)
            {
                oldEquippedSpiritDto.is_equipped = false;
            }
            // Besides moving the spirit onto the selected pet, marks both the spirit and the pet
            // as bound.
            newEquippedSpiritDto.is_equipped = true;
            newEquippedSpiritDto.bound = true;
            SelectedPet.petDto.pet_spirit = newEquippedSpiritDto;
            SelectedPet.petDto.bound = true;
            QEventCenter.Instance.SendEvent(EventID.EQUIP_PET_SPIRIT_RESPONSE);

            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        public void RequestUnequipSpirit(PetSpiritDto pet_spirit_dto)
        {
            // Remembered so the response can clear its equipped flag; no spirit id is sent, only
            // the pet id.
            oldEquippedSpiritDto = pet_spirit_dto;

            UnequipPetSpiritRequest request = new UnequipPetSpiritRequest();
            request.pet_id = SelectedPet.petDto.pet_id;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_UNEQUIP_PET_SPIRIT_REQUEST, request);
        }

        private void UnequipPetSpiritResponse_Handler(QProtoMessage msg)
        {
            // Uses the argument of the last RequestUnequipSpirit; it must not be null.
            oldEquippedSpiritDto.is_equipped = false;
            SelectedPet.petDto.pet_spirit = null;
            QEventCenter.Instance.SendEvent(EventID.UNEQUIP_PET_SPIRIT_RESPONSE);
            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        public void RequestDecomposePetSpirit(int spiritId)
        {
            DecomposePetSpiritRequest request = new DecomposePetSpiritRequest();
            request.pet_sprit_id = spiritId;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_DECOMPOSE_PET_SPIRIT_REQUEST, request);
        }

        private void DecomposePetSpiritResponse_Handler(QProtoMessage msg)
        {
            // List.Remove matches by the element's Equals. If no entry matches, nothing is removed
            // and the field is still cleared.
            PetSpiritList.Remove(m_DecomposeSpirit);
            m_DecomposeSpirit = null;
            QEventCenter.Instance.SendEvent(EventID.DECOMPOSE_PET_SPIRIT_RESPONSE);
        }

        public void RequestLevelUpPetSpirit(int costPetId, int spiritId)
        {
            LevelUpPetSpiritRequest request = new LevelUpPetSpiritRequest();
            request.pet_sprit_id = spiritId;
            request.cost_pet_id = costPetId;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_LEVELUP_PET_SPIRIT_REQUEST, request);
        }

        private void LevelUpPetSpiritResponse_Handler(QProtoMessage msg)
        {
            LevelUpPetSpiritResponse response = (LevelUpPetSpiritResponse)msg.Msg;

            // An equipped spirit is updated in place. An unequipped one is looked up in
            // PetSpiritList by id and that entry is updated, and m_UpgradeSpiritDto is re-pointed
            // at it.
            if (m_UpgradeSpiritDto.is_equipped)
            {
                m_UpgradeSpiritDto = UpdateSpiritDto(m_UpgradeSpiritDto, response);
            }
            else
            {
                for (int i = 0; i < PetSpiritList.Count; ++i)
                {
                    if (m_UpgradeSpiritDto.id == PetSpiritList[i].id)
                    {
                        m_UpgradeSpiritDto = UpdateSpiritDto(PetSpiritList[i], response);
                        break;
                    }
                }
            }
            // If the consumed pet carried a spirit, that spirit is marked unequipped in the bag's
            // list. The goods bag is then refreshed so the change shows.
            if (m_CostPet.pet_spirit != null)
            {
                var list = QYBagData.Instance.BagGoods.PetSpiritList;
                for (int i = 0; i < list.Count; ++i)
                {
                    if (list[i].id == m_CostPet.pet_spirit.id)
                    {
                        list[i].is_equipped = false;
                        break;
                    }
                }
                QYBagData.Instance.RefreshBag((int)ProtoBuf.BagSystem.GOODS_BAG);
            }
            // DECOMPOSE_PET_SPIRIT_RESPONSE is raised here too, carrying the updated spirit,
            // before the level-up event with the raw response.
            QEventCenter.Instance.SendEvent(EventID.DECOMPOSE_PET_SPIRIT_RESPONSE, m_UpgradeSpiritDto);
            QEventCenter.Instance.SendEvent(EventID.LEVELUP_PET_SPIRIT_RESPONSE, response);
            QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.SPIRIT_UPGRADE);

            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        public void RequestLevelUpQualification(int petId, int costPetId)
        {
            LevelUpQualificationRequest request = new LevelUpQualificationRequest();
            request.pet_id = petId;
            request.ate_pet_id = costPetId;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_LEVELUP_QUALIFICATION_REQUEST, request);
            // Combat power is requested right after sending, before the server has answered, and
            // again in the response handler.
            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        private void LevelUpQualificationResponse_Handler(QProtoMessage msg)
        {
            // Raises the generic pet-info event, then advances the pet-grow task and the max-level
            // seven-goal counters.
            QEventCenter.Instance.SendEvent(EventID.UPDATE_PET_INFO);
            QTaskDataNew.Instance.UpdateCountTaskProgress(ProtoBuf.TaskType.TASK_PET_GROW);
            QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.PET_MAX_LEVEL);

            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
        }

        public void RequestPetSoulExchange(int src_pet_id, int dest_pet_id)
        {
            PetSoulExchangeRequest request = new PetSoulExchangeRequest();
            request.src_pet_id = src_pet_id;
            request.dest_pet_id = dest_pet_id;
            // Same-kind and different-kind exchanges use separate request messages, but both
            // responses raise PET_SOUL_EXCHANGE_RESPONSE.
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_PET_SOUL_EXCHANGE_REQUEST, request);
        }

        private void PetSoulExchangeResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EventID.PET_SOUL_EXCHANGE_RESPONSE);
        }

        public void RequestDiffPetSoulExchange(int src_pet_id, int dest_pet_id)
        {
            NotSamePetSoulExchangeRequest request = new NotSamePetSoulExchangeRequest();
            request.src_pet_id = src_pet_id;
            request.dest_pet_id = dest_pet_id;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_NOT_SAME_PET_SOUL_EXCHANGE_REQUEST, request);
        }

        private void DiffPetSoulExchangeResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EventID.PET_SOUL_EXCHANGE_RESPONSE);
        }

        public void RequestChangePetName(int pet_id, string name)
        {
            // Empty names and names matched by the sensitive-word filter are rejected locally with
            // a tip; no request is sent for them.
            if (name.Length == 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_Input_Empty"));
                return;
            }

            int sensitividx = 0;
            string sensitiword;
            SensitiveFilter sf = SensitiveFilter.Instance;
            // Init runs on every call, before the search.
            sf.Init();
            bool bFind = sf.FindSensitive(name.ToCharArray(), ref sensitividx, out sensitiword);
            if (bFind)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_Input_Sensitive"));
                return;
            }

            ChangePetNameRequest request = new ChangePetNameRequest();
            request.pet_id = pet_id;
            request.pet_name = name;
            QMessageService.Instance.SendLogicMsg(MsgID.MSG_CHANGE_PET_NAME_REQUEST, request);
        }

        private void ChangePetNameResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EventID.UPDATE_PET_NAME_INFO);
        }
        #region Sort
        public void SortAllPet(SortType sortType)
        {
            // Sorts petData.PetList itself, then finds the selected pet's new position so
            // SelectedPet.index stays valid.
            List<ProtoBuf.PetDto> list = petData.PetList;
            SortPetList(list, sortType);
            UpdateSelectedPet(list);
        }

        public void SortAllUnDepositPet(SortType sortType)
        {
            // Only the active list is reordered, but both lists are passed on so the deposit
            // selections get their indices refreshed.
            List<ProtoBuf.PetDto> unDeposit_list = petData.PetList;
            List<ProtoBuf.SimplePetDto> deposit_list = petData.DepositPetList;
            SortUnDepositPetList(unDeposit_list, sortType);
            UpdateSelectedDepositOrUnDepositPet(unDeposit_list, deposit_list);
        }

        public void SortAllDepositPet(SortType sortType)
        {
            List<ProtoBuf.PetDto> unDeposit_list = petData.PetList;
            List<ProtoBuf.SimplePetDto> deposit_list = petData.DepositPetList;
            // Only the deposit list is reordered; selection indices in both lists are then
            // refreshed.
            SortDepositPetList(deposit_list, sortType);
            UpdateSelectedDepositOrUnDepositPet(unDeposit_list, deposit_list);
        }

        public void SortPetList(List<ProtoBuf.PetDto> list, SortType sortType = DEFAULT_SORT_TYPE)
        {
            switch (sortType)
            {
                case SortType.SORT_TYPE_FORMATION:
                    SortPetListByFormation(list);
                    break;
                case SortType.SORT_TYPE_QUALITY_DESCENDING:
                    SortPetListByQuality(list, true);
                    break;
                case SortType.SORT_TYPE_QUALITY_ASCENDING:
                    SortPetListByQuality(list, false);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING:
                    SortPetListByTotalQualification(list, true);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING:
                    SortPetListByTotalQualification(list, false);
                    break;
                case SortType.SORT_TYPE_BASIC_QUALIFICATION_DESCENDING:
                    SortPetListByBasicQualification(list, true);
                    break;
                case SortType.SORT_TYPE_BASIC_QUALIFICATION_ASCENDING:
                    SortPetListByBasicQualification(list, false);
                    break;
                case SortType.SORT_TYPE_SPIRIT_HOBBY_DESCENDING:
                    // Passing variety 1 with descending false puts pets whose Variety equals 1
                    // first; see SortPetListBySpiritHobby.
                    SortPetListBySpiritHobby(list, 1, false);
                    break;
                case SortType.SORT_TYPE_NEW_PET_ASCENDING:
                    // With descending false, lower quality comes first within each formation
                    // group.
                    SortPetListByNew(list, false);
                    break;
                case SortType.SORT_TYPE_BASICTOTAL_QUALIFICATION_DESCENDING:
                    SortBySamePet_Soul(list, true);
                    break;
            }
        }

        private void SortUnDepositPetList(List<ProtoBuf.PetDto> list, SortType sortType = DEFAULT_SORT_TYPE)
        {
            // Only the quality and total-qualification orders are handled for the active list on
            // the deposit screen; any other SortType leaves the list as it is.
            switch (sortType)
            {
                case SortType.SORT_TYPE_QUALITY_DESCENDING:
                    SortUnDepositPetListByQuality(list, true);
                    break;
                case SortType.SORT_TYPE_QUALITY_ASCENDING:
                    SortUnDepositPetListByQuality(list, false);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING:
                    SortUnDepositPetListByTotalQualification(list, true);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING:
                    SortUnDepositPetListByTotalQualification(list, false);
                    break;
            }
        }

        private void SortDepositPetList(List<ProtoBuf.SimplePetDto> list, SortType sortType = DEFAULT_SORT_TYPE)
        {
            // Same subset as SortUnDepositPetList, applied to the lighter SimplePetDto entries of
            // the deposit list.
            switch (sortType)
            {
                case SortType.SORT_TYPE_QUALITY_DESCENDING:
                    SortDepositPetListByQuality(list, true);
                    break;
                case SortType.SORT_TYPE_QUALITY_ASCENDING:
                    SortDepositPetListByQuality(list, false);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING:
                    SortDepositPetListByTotalQualification(list, true);
                    break;
                case SortType.SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING:
                    SortDepositPetListByTotalQualification(list, false);
                    break;
            }
        }


        #region private
        private void SortPetListByFormation(List<ProtoBuf.PetDto> list)
        {
            // Orders by formation_slot, quality, type and basic qualification, all from high to
            // low, and finally by pet_id from high to low.
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                // Reuses the first config when both pets share a cfg_id, saving one lookup per
                // comparison.
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);
                if (pet1.formation_slot == pet2.formation_slot)
                {
                    if (petCfg_1.Quality == petCfg_2.Quality)
                    {
                        if (petCfg_1.Type == petCfg_2.Type)
                        {
                            if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                            {
                                return pet2.pet_id - pet1.pet_id;
                            }
                            return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                        }
                        return petCfg_2.Type - petCfg_1.Type;
                    }
                    return petCfg_2.Quality - petCfg_1.Quality;
                }
                // A larger formation_slot sorts first, so pets outside any formation (slot -1) end
                // the list.
                return pet2.formation_slot - pet1.formation_slot;
            });
        }

        private void SortPetListByQuality(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                // 1 for pets in a formation slot. bool_2 - bool_1 puts those first, whichever
                // direction is asked.
                int bool_1 = (pet1.formation_slot > -1) ? 1 : 0;
                int bool_2 = (pet2.formation_slot > -1) ? 1 : 0;
                if (bool_1 == bool_2)
                {
                    if (petCfg_1.Quality == petCfg_2.Quality)
                    {
                        if (petCfg_1.Type == petCfg_2.Type)
                        {
                            if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                            {
                                // Deeper ties fall to extra_qualification, then pet_id, both from
                                // high to low.
                                if (pet1.extra_qualification == pet2.extra_qualification)
                                {
                                    return pet2.pet_id - pet1.pet_id;
                                }
                                return pet2.extra_qualification - pet1.extra_qualification;
                            }
                            return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                        }
                        return petCfg_2.Type - petCfg_1.Type;
                    }
                    // The direction flag affects only the quality key; every tie-breaker below it
                    // stays descending.
                    if (descending)
                    {
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    return petCfg_1.Quality - petCfg_2.Quality;
                }
                return bool_2 - bool_1;
            });
        }

        private void SortUnDepositPetListByQuality(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                // The flag is inverted compared with SortPetListByQuality, so here pets not in a
                // formation come first. The keys below are otherwise the same.
                int bool_1 = (pet1.formation_slot > -1) ? 0 : 1;
                int bool_2 = (pet2.formation_slot > -1) ? 0 : 1;
                if (bool_1 == bool_2)
                {
                    if (petCfg_1.Quality == petCfg_2.Quality)
                    {
                        if (petCfg_1.Type == petCfg_2.Type)
                        {
                            if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                            {
                                if (pet1.extra_qualification == pet2.extra_qualification)
                                {
                                    return pet2.pet_id - pet1.pet_id;
                                }
                                return pet2.extra_qualification - pet1.extra_qualification;
                            }
                            return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                        }
                        return petCfg_2.Type - petCfg_1.Type;
                    }
                    if (descending)
                    {
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    return petCfg_1.Quality - petCfg_2.Quality;
                }
                return bool_2 - bool_1;
            });
        }

        private void SortDepositPetListByQuality(List<ProtoBuf.SimplePetDto> list, bool descending = true)
        {
            // Deposited pets have no formation flag, so quality is the first key.
            list.Sort(delegate (ProtoBuf.SimplePetDto pet1, ProtoBuf.SimplePetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                if (petCfg_1.Quality == petCfg_2.Quality)
                {
                    if (petCfg_1.Type == petCfg_2.Type)
                    {
                        if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                        {
                            if (pet1.extra_qualification == pet2.extra_qualification)
                            {
                                return pet2.pet_id - pet1.pet_id;
                            }
                            return pet2.extra_qualification - pet1.extra_qualification;
                        }
                        return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                    }
                    return petCfg_2.Type - petCfg_1.Type;
                }
                if (descending)
                {
                    return petCfg_2.Quality - petCfg_1.Quality;
                }
                return petCfg_1.Quality - petCfg_2.Quality;
            });
        }

        private void SortPetListByTotalQualification(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                // Same formation grouping as the quality sort: pets in a slot come first.
                int bool_1 = (pet1.formation_slot > -1) ? 1 : 0;
                int bool_2 = (pet2.formation_slot > -1) ? 1 : 0;

                if (bool_1 == bool_2)
                {
                    PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                    PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                    if (pet1.extra_qualification == pet2.extra_qualification)
                    {
                        if (petCfg_1.Quality == petCfg_2.Quality)
                        {
                            // The final tie-break is the smaller pet_id first, unlike the quality
                            // sorts, which put the larger id first.
                            return pet1.pet_id - pet2.pet_id;
                        }
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    // The direction flag applies only to extra_qualification; quality ties still
                    // go from high to low.
                    if (descending)
                    {                        
                        return pet2.extra_qualification - pet1.extra_qualification;
                    }
                    return pet1.extra_qualification - pet2.extra_qualification;
                }
                return bool_2 - bool_1;
            });
        }

        private void SortUnDepositPetListByTotalQualification(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                // Inverted flag: pets outside any formation lead, as in
                // SortUnDepositPetListByQuality.
                int bool_1 = (pet1.formation_slot > -1) ? 0 : 1;
                int bool_2 = (pet2.formation_slot > -1) ? 0 : 1;

                if (bool_1 == bool_2)
                {
                    PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                    PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                    if (pet1.extra_qualification == pet2.extra_qualification)
                    {
                        if (petCfg_1.Quality == petCfg_2.Quality)
                        {
                            return pet1.pet_id - pet2.pet_id;
                        }
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    if (descending)
                    {
                        return pet2.extra_qualification - pet1.extra_qualification;
                    }
                    return pet1.extra_qualification - pet2.extra_qualification;
                }
                return bool_2 - bool_1;
            });
        }

        private void SortDepositPetListByTotalQualification(List<ProtoBuf.SimplePetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.SimplePetDto pet1, ProtoBuf.SimplePetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                // No formation grouping: extra_qualification decides first, then quality from high
                // to low, then pet_id from low to high.
                if (pet1.extra_qualification == pet2.extra_qualification)
                {
                    if (petCfg_1.Quality == petCfg_2.Quality)
                    {
                        return pet1.pet_id - pet2.pet_id;
                    }
                    return petCfg_2.Quality - petCfg_1.Quality;
                }
                if (descending)
                {
                    return pet2.extra_qualification - pet1.extra_qualification;
                }
                return pet1.extra_qualification - pet2.extra_qualification;
            });
        }

        private void SortPetListByBasicQualification(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                int bool_1 = (pet1.formation_slot > -1) ? 1 : 0;
                int bool_2 = (pet2.formation_slot > -1) ? 1 : 0;
                if (bool_1 == bool_2)
                {
                    // Within a formation group, BasicQualification is the main key, then quality
                    // from high to low, then pet_id from low to high.
                    if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                    {
                        if (petCfg_1.Quality == petCfg_2.Quality)
                        {
                            return pet1.pet_id - pet2.pet_id;
                        }
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    if (descending)
                    {
                        return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                    }
                    return petCfg_1.BasicQualification - petCfg_2.BasicQualification;
                }
                return bool_2 - bool_1;
            });
        }

        private void SortBySamePet_Soul(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                // No formation grouping. BasicQualification leads, then extra_qualification and
                // pet_id, both from high to low.
                if (petCfg_1.BasicQualification == petCfg_2.BasicQualification)
                {
                    if (pet1.extra_qualification == pet2.extra_qualification)
                    {
                        return pet2.pet_id - pet1.pet_id;
                    }
                    return pet2.extra_qualification - pet1.extra_qualification;
                }
                if (descending)
                {
                    return petCfg_2.BasicQualification - petCfg_1.BasicQualification;
                }
                return petCfg_1.BasicQualification - petCfg_2.BasicQualification;
            });
        }
        #endregion

        public void SortPetListBySpiritHobby(List<ProtoBuf.PetDto> list, int variety, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                // 1 marks a pet whose config Variety equals the requested variety.
                int value_1 = (petCfg_1.Variety == variety) ? 1 : 0;
                int value_2 = (petCfg_2.Variety == variety) ? 1 : 0;

                if (value_1 == value_2)
                {
                    // Two matching pets always compare as 0, and List.Sort is not stable, so their
                    // relative order is not kept.
                    if (value_1 == 1)
                    {
                        if (descending)
                        {
                            return value_2 - value_1;
                        }
                        return value_1 - value_2;
                    }
                    // Two non-matching pets are ordered by Variety, from low to high when
                    // descending is false.
                    if (descending)
                    {
                        return petCfg_2.Variety - petCfg_1.Variety;
                    }
                    return petCfg_1.Variety - petCfg_2.Variety;
                }
                else
                {
                    // Example with descending false: a matching pet (1) against a non-matching one
                    // (0) gives value_2 - value_1 = -1, so the matching pet goes first. With
                    // descending true, matching pets go last.
                    if (descending)
                    {
                        return value_1 - value_2;
                    }
                    return value_2 - value_1;
                }
            });
        }

        public void SortPetListByNew(List<ProtoBuf.PetDto> list, bool descending = true)
        {
            list.Sort(delegate (ProtoBuf.PetDto pet1, ProtoBuf.PetDto pet2)
            {
                PetCfg petCfg_1 = CfgManager.GetConfigById<PetCfg>(pet1.cfg_id, false);
                PetCfg petCfg_2 = pet2.cfg_id == pet1.cfg_id ? petCfg_1 : CfgManager.GetConfigById<PetCfg>(pet2.cfg_id, false);

                int bool_1 = (pet1.formation_slot > -1) ? 1 : 0;
                int bool_2 = (pet2.formation_slot > -1) ? 1 : 0;
                if (bool_1 == bool_2)
                {
                    if (petCfg_1.Quality == petCfg_2.Quality)
                    {
                        // Ties of formation group and quality put the larger pet_id first.
                        return pet2.pet_id - pet1.pet_id;
                    }
                    if (descending)
                    {
                        return petCfg_2.Quality - petCfg_1.Quality;
                    }
                    return petCfg_1.Quality - petCfg_2.Quality;
                }
                return bool_2 - bool_1;
            });
        }

        public void GetPetSpiritList()
        {
            // Rebuilds the list from the bag on each call. It keeps every unequipped spirit plus
            // the one equipped on the selected pet, and leaves out spirits equipped on other pets.
            PetSpiritList.Clear();
            List<ProtoBuf.PetSpiritDto> spirit_list = QYBagData.Instance.BagGoods.PetSpiritList;
            for (int i = 0; i < spirit_list.Count; ++i)
            {
                PetSpiritDto spirit_dto = spirit_list[i];
                if (!spirit_dto.is_equipped || (spirit_dto.is_equipped && SelectedPet.petDto.pet_spirit != null && SelectedPet.petDto.pet_spirit.id == spirit_dto.id))
                {
                    PetSpiritList.Add(spirit_dto);
                }
            }

            // Equipped entries first (at most the selected pet's own), then QualityIcon from high
            // to low. The configs are looked up without null checks.
            PetSpiritList.Sort(delegate (PetSpiritDto spirit1, PetSpiritDto spirit2) {
                int bool_1 = spirit1.is_equipped ? 1 : 0;
                int bool_2 = spirit2.is_equipped ? 1 : 0;
                PetSpiritCfg spiritCfg_1 = CfgManager.GetConfigById<PetSpiritCfg>(spirit1.cfg_id, false);
                PetSpiritCfg spiritCfg_2 = CfgManager.GetConfigById<PetSpiritCfg>(spirit2.cfg_id, false);
                if (bool_1 == bool_2)
                {
                    return spiritCfg_2.QualityIcon - spiritCfg_1.QualityIcon;
                }                    
                return bool_2 - bool_1;
            });
        }

        [ExportToLua]
        public void GetSkillBookList()
        {
            // Rebuilds all three skill-book views in this order. The up-star list reads key 1 of
            // SkillBookList, so SortSkillBookList must run first.
            SortSkillBookList();
            SortXpBookList();
            SortUpStarSkillBookList();
        }

        public void SortSkillBookList()
        {
            // Built fresh, then assigned through the SkillBookList setter. That assignment rebinds
            // SelectedSkillBook and raises the change event.
            Dictionary<int, List<ProtoBuf.SkillBookDto>> list = new Dictionary<int, List<ProtoBuf.SkillBookDto>>{
                { 0, new List<ProtoBuf.SkillBookDto>() },
                { 1, new List<ProtoBuf.SkillBookDto>() }
            };

            for (int j = 0; j < QYBagData.Instance.BagGoods.SkillBookList.Count; ++j)
            {
                ProtoBuf.SkillBookDto skill_book_dto = QYBagData.Instance.BagGoods.SkillBookList[j];

                // Unequipped books go into both lists. Equipped ones go only into list 0, and only
                // when they sit on the selected pet, so books on other pets are hidden.
                if (!skill_book_dto.equiped)
                {
                    list[0].Add(skill_book_dto);
                    list[1].Add(skill_book_dto);
                }
                else {
                    for (int m = 0; m < SelectedPet.petDto.skill_books.Count; ++m)
                    {
                        if (skill_book_dto.id == SelectedPet.petDto.skill_books[m].id)
                        {
                            list[0].Add(skill_book_dto);
                        }
                    }
                }
            }
            // Indexing by m works because the keys are exactly 0 and 1. Both lists use type 1,
            // i.e. quality from high to low.
            for (int m = 0; m < list.Count;++m)
            {
                SortSkillBookListCommon(list[m], 1);
            }
            SkillBookList = list;
        }

        public void SortXpBookList() {
            // Takes the bag's list object and sorts it in place by config_id, lowest first.
            // Assigning through the property then raises the xp-book event.
            skill_xp_book_list = QYBagData.Instance.BagGoods.ExpBookList;
            skill_xp_book_list.Sort(delegate (MaterialDto material1, MaterialDto material2) {
                return material1.config_id - material2.config_id;
            });
            SkillXpBookList = skill_xp_book_list;
        }

        public void SortUpStarSkillBookList()
        {
            List<ProtoBuf.SkillBookDto> book_list = new List<ProtoBuf.SkillBookDto>();
            if (SelectedSkillBook != null)
            {
                var skilllist = SkillBookList[1];
                for (int i = 0; i < skilllist.Count; ++i)
                {
                    // The selected book itself and equipped books are excluded as material. With
                    // no selected book the list stays empty.
                    if (skilllist[i].id != SelectedSkillBook.id && !skilllist[i].equiped)
                    {
                        book_list.Add(skilllist[i]);
                    }
                }
            }
            // Type 2 sorts quality from low to high, so lower-quality material comes first.
            SortSkillBookListCommon(book_list, 2);
            UpStarSkillBookList = book_list;
        }

        private void SortSkillBookListCommon(List<ProtoBuf.SkillBookDto> list, int type)
        {
            // Shared comparer: equipped books first, then quality, localized name, star and xp,
            // BookType and config Id. The type argument only flips the quality direction.
            list.Sort(delegate (ProtoBuf.SkillBookDto skillBook1, ProtoBuf.SkillBookDto skillBook2)
            {
                SkillBookCfg skillBookCfg_1 = CfgManager.GetConfigById<SkillBookCfg>(skillBook1.config_id, false);
                SkillBookCfg skillBookCfg_2 = skillBook2.config_id == skillBook1.config_id ? skillBookCfg_1 : CfgManager.GetConfigById<SkillBookCfg>(skillBook2.config_id, false);

                int bool_1 = skillBook1.equiped ? 1 : 0;
                int bool_2 = skillBook2.equiped ? 1 : 0;
                if (bool_1 == bool_2)
                {
                    if (skillBookCfg_1.Quality == skillBookCfg_2.Quality)
                    {
                        // Names are looked up on every comparison. string.Compare(name2, name1)
                        // orders them in reverse of the culture-sensitive order.
                        string name1 = QLanguage.GetLang(LangConfig.SKILLBOOK_NAME, skillBookCfg_1.Id);
                        string name2 = QLanguage.GetLang(LangConfig.SKILLBOOK_NAME, skillBookCfg_2.Id);
                        if (name1 == name2 )
                        {
                            if (skillBook2.star == skillBook1.star)
                            {
                                if (skillBook1.xp == skillBook2.xp)
                                {
                                    if (skillBookCfg_1.BookType == skillBookCfg_2.BookType)
                                    {
                                        return skillBookCfg_2.Id - skillBookCfg_1.Id;
                                    }
                                    // BookType is the only key sorted from low to high; the
                                    // remaining ties put the larger Id first.
                                    return skillBookCfg_1.BookType - skillBookCfg_2.BookType;
                                }
                                return skillBook2.xp - skillBook1.xp;
                            }
                            return skillBook2.star - skillBook1.star;
                        }
                        return string.Compare(name2, name1);
                    }
                    return type == 1 ? skillBookCfg_2.Quality - skillBookCfg_1.Quality : skillBookCfg_1.Quality - skillBookCfg_2.Quality;
                }
                return bool_2 - bool_1;
            });
        }

        public void RequestEquipSkillBook(int pet_id, SkillBookDto equip_skill_book, int slot = 0)
        {
            // slot 0 leaves the slot choice to the server and counts as an automatic equip. Any
            // other value names the slot to replace and counts as a manual equip.
            if(slot == 0)
            {
                skillbookOpt = SkillBookOpt.SkillBook_Equip;
            }
            else
            {
                skillbookOpt = SkillBookOpt.SkillBook_ManualEquip;
            }

            ProtoBuf.EquipSkillBookRequest request = new ProtoBuf.EquipSkillBookRequest();
            request.pet_id = pet_id;
            request.skill_book_id = equip_skill_book.id;
            request.replace_slot = slot;
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_EQUIP_SKILLBOOK_REQUEST, request);
        }
        [ExportToLuaAttribute]
        public void RequestEquipSkillBook(int pet_id, int skill_book_id, int slot = 0)
        {
            // Unlike the overload above, this one also marks a request as pending through
            // IsNeedRereshAllSkillBook.
            IsNeedRereshAllSkillBook = false;

            if (slot == 0)
            {
                skillbookOpt = SkillBookOpt.SkillBook_Equip;
            }
            else
            {
                // Plays the sound effect only for manual equips, before the request is sent.
                QSoundManager.Instance.PlaySfx(12605);
                skillbookOpt = SkillBookOpt.SkillBook_ManualEquip;
            }

            ProtoBuf.EquipSkillBookRequest request = new ProtoBuf.EquipSkillBookRequest();
            request.pet_id = pet_id;

            request.skill_book_id = skill_book_id;
            request.replace_slot = slot;
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_EQUIP_SKILLBOOK_REQUEST, request);
        }

        private void EquipSkillBookResponse_Handler(QProtoMessage msg)
        {            
            ProtoBuf.EquipSkillBookResponse response = (ProtoBuf.EquipSkillBookResponse)msg.Msg;
            // The event carries the whole response. Task progress is updated on every equip
            // response, whatever the option.
            QEventCenter.Instance.SendEvent(EventID.EQUIP_SKILLBOOK_RESPONSE, response);
            QTaskDataNew.Instance.UpdateCountTaskProgress(ProtoBuf.TaskType.TASK_EQUIP_SKILL_BOOK);

            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }

            // Raises the option-specific event before skillbookOpt is reset to Null.
            if (skillbookOpt == SkillBookOpt.SkillBook_Equip)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_SKILLBOOK_EQUIP, (int)SkillBookOpt.SkillBook_Equip);
            }
            else if (skillbookOpt == SkillBookOpt.SkillBook_ManualEquip)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_SKILLBOOK_MANUAL_EQUIP, (int)SkillBookOpt.SkillBook_ManualEquip);
            }
            skillbookOpt = SkillBookOpt.Null;

            IsNeedRereshAllSkillBook = true;
        }

        [ExportToLuaAttribute]
        public void RequestUnequipSkillBook(int pet_id, int skill_book_id)
        {
            IsNeedRereshAllSkillBook = false;

            skillbookOpt = SkillBookOpt.SkillBook_UnEquip;
            ProtoBuf.UnequipSkillBookRequest request = new ProtoBuf.UnequipSkillBookRequest();
            request.pet_id = pet_id;
            request.skill_book_id = skill_book_id;
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_UNEQUIP_SKILLBOOK_REQUEST, request);
        }

        private void UnequipSkillBookResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EventID.UNEQUIP_SKILLBOOK_RESPONSE);
            if (SelectedPet != null && SelectedPet.petDto != null && SelectedPet.petDto.formation_slot != -1)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            }
            // The unequip result is reported through the EVENT_SKILLBOOK_EQUIP event type, with
            // the unequip option as its value.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_SKILLBOOK_EQUIP, (int)SkillBookOpt.SkillBook_UnEquip);
            skillbookOpt = SkillBookOpt.Null;

            IsNeedRereshAllSkillBook = true;
        }

        [ExportToLuaAttribute]
        public void RequestAddStarSkillBook(int skill_book_id, int ate_xp_book_id, int ate_skill_book_id)
        {
            IsNeedRereshAllSkillBook = false;

            skillbookOpt = SkillBookOpt.SkillBook_UpStar;
            ProtoBuf.AddStarSkillBookRequest request = new ProtoBuf.AddStarSkillBookRequest();
            request.skill_book_id = skill_book_id;
            // -1 means "not supplied", so the optional request field stays unset. Either or both
            // materials may be given.
            if(ate_xp_book_id != -1)
            {
                request.ate_xp_book_id = ate_xp_book_id;
            }
            if (ate_skill_book_id != -1)
            {
                request.ate_skill_book_id = ate_skill_book_id;
            }
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_ADD_STAR_SKILLBOOK_REQUEST, request);
        }

        private void AddStarSkillBookResponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.AddStarSkillBookResponse response = (ProtoBuf.AddStarSkillBookResponse)msg.Msg;
            // Writes the new star and xp straight into SelectedSkillBook, which must still be the
            // upgraded book and must not be null.
            SelectedSkillBook.star = response.new_star;
            SelectedSkillBook.xp = response.xp;

            // The goods bag is refreshed so the consumed material disappears from the bag lists.
            QYBagData.Instance.RefreshBag((int)ProtoBuf.BagSystem.GOODS_BAG);

            QEventCenter.Instance.SendEvent(EventID.ADD_STAR_SKILLBOOK_RESPONSE);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_SKILLBOOK_UPSTAR, (int)SkillBookOpt.SkillBook_UpStar);
            skillbookOpt = SkillBookOpt.Null;

            IsNeedRereshAllSkillBook = true;
        }


        [ExportToLuaAttribute]
        public void RequestComposeSkillBook(int skill_book_id_1, int skill_book_id_2)
        {
            IsNeedRereshAllSkillBook = false;

            skillbookOpt = SkillBookOpt.SkillBook_Compose;
            ProtoBuf.ComposeSkillBookRequest request = new ProtoBuf.ComposeSkillBookRequest();
            request.skill_book_id_1 = skill_book_id_1;
            request.skill_book_id_2 = skill_book_id_2;
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_COMPOSE_SKILLBOOK_REQUEST, request);
        }

        private void ComposeSkillBookResponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.ComposeSkillBookResponse response = (ProtoBuf.ComposeSkillBookResponse)msg.Msg;

            // Only the option event is raised here; the new book itself arrives through the
            // player-change push into NewSkillBook.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_SKILLBOOK_COMPOSE, (int)SkillBookOpt.SkillBook_Compose);
            skillbookOpt = SkillBookOpt.Null;
            IsNeedRereshAllSkillBook = true;
        }

        private void UpdateSelectedPet(List<ProtoBuf.PetDto> list)
        {
            // Only the index is updated. If the selected pet is not in the list, the old index
            // stays as it was.
            if (SelectedPet.petDto != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (SelectedPet.petDto.pet_id == list[i].pet_id)
                    {
                        SelectedPet.index = i;
                        break;
                    }
                }
            }
        }

        private void UpdateSelectedDepositOrUnDepositPet(List<ProtoBuf.PetDto> list, List<ProtoBuf.SimplePetDto> list1)
        {
            // With no selections, the mode is reset to 0 and there are no indices to update.
            if (SelectedDepositOrUnDepositPet.Count == 0)
            {
                SelectedDepositOrUnDeposit = 0;
                return;
            }
            // Every entry is looked up in both lists. Each match overwrites
            // SelectedDepositOrUnDeposit, so with mixed selections the value reflects the list of
            // the last matched entry.
            for (int i = 0; i < SelectedDepositOrUnDepositPet.Count; ++i)
            {
                DepositOrUnDepositPetBase petBase = SelectedDepositOrUnDepositPet[i];
                if (list != null)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (petBase.petDto != null && petBase.petDto.pet_id == list[j].pet_id)
                        {
                            SelectedDepositOrUnDeposit = 1;
                            petBase.index = j;
                        }
                    }
                }
                if (list1 != null)
                {
                    for (int j = 0; j < list1.Count; j++)
                    {
                        if (petBase.simPetDto != null && petBase.simPetDto.pet_id == list1[j].pet_id)
                        {
                            SelectedDepositOrUnDeposit = 2;
                            petBase.index = j;
                        }
                    }
                }
            }
        }

        private void UpdateSelectedSkillBook()
        {
            // Moves SelectedSkillBook onto the same-id object in the new lists so later in-place
            // edits reach the listed object. The first key holding a match wins, and the old
            // object stays when none matches.
            Dictionary<int, List<ProtoBuf.SkillBookDto>> tempdict = SkillBookList;
            foreach (int key in tempdict.Keys)
            {
                for (int i = 0; i < tempdict[key].Count; i++)
                {
                    if (SelectedSkillBook != null && tempdict[key][i].id == SelectedSkillBook.id)
                    {
                        SelectedSkillBook = tempdict[key][i];
                        return;
                    }
                }
            }
        }

        public int GetActiveFeatureNum(List<ProtoBuf.PetFeatureDto> list)
        {
            // Counts features whose is_ok is set; an empty list gives 0.
            int num = 0;
            for (int i = 0; i < list.Count; ++i)
            {
                PetFeatureDto dto = list[i];
                if (dto.is_ok)
                {
                    ++num;
                }
            }
            return num;
        }

        public int GetEquipSkillBookCost(out string cost, out string rate)
        {
            // Reads from SelectedPet.index in PetList rather than from SelectedPet.petDto, so the
            // index must be current.
            int count = petData.PetList[SelectedPet.index].skill_books.Count;
            // The MiscCfg id is 10000 plus the number of books already on the pet. For example, a
            // pet holding 2 books uses entry 10002.
            int key = 10000 + count;
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(key, false);
            cost = miscCfg.Para2;
            // Para1 is read as a fraction with the invariant culture, so a '.' decimal point
            // parses the same on every device locale. Example: "0.25" gives 25 and then a shown
            // rate of "75%".
            float rate0 = (float.Parse(miscCfg.Para1, CultureInfo.InvariantCulture)) * 100;
            // The int cast truncates toward zero; int.Parse of Para2 then gives the numeric cost.
            int rate1 = (int)rate0;
            rate = (100 - rate1).ToString() + "%";
            return int.Parse(cost);
        }

        [ExportToLuaAttribute]
        public string GetEquipSkillBookCost()
        {
            int count = petData.PetList[SelectedPet.index].skill_books.Count;
            int key = 10000 + count;
            // The string form returns Para2 as written in config, without parsing.
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(key, false);
            return miscCfg.Para2;
        }

        [ExportToLuaAttribute]
        public string GetEquipSkillBookRate()
        {
            int count = petData.PetList[SelectedPet.index].skill_books.Count;
            int key = 10000 + count;
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(key, false);
            float rate0 = (float.Parse(miscCfg.Para1, CultureInfo.InvariantCulture)) * 100;
            int rate1 = (int)rate0;
            return (100 - rate1).ToString() + "%";
        }

        [ExportToLuaAttribute]
        public string GetManualEquipSkillBookCost()
        {
            int count = petData.PetList[SelectedPet.index].skill_books.Count;
            int key = 10000 + count;
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(key, false);
            // Manual equips read their cost from Para3 of the same entry.
            return miscCfg.Para3;
        }

        [ExportToLuaAttribute]
        public int GetSkillbookNewStar(ProtoBuf.SkillBookDto dto, int addExp)
        {
            // A book already at MaxLevel keeps its star, whatever experience is added.
            if (MaxStarSkillBook(dto)) { return dto.star; }
            // The simulation starts one star up and only tests further stars against the added
            // experience. For a book below its max, the result is therefore at least dto.star + 1.
            ProtoBuf.SkillBookDto temp = new ProtoBuf.SkillBookDto { config_id = dto.config_id, star = dto.star + 1 };
            int additionalExp = addExp;
            while (true)
            {
                if (MaxStarSkillBook(temp)) { break; }
                // Each step costs the requirement for the star after temp.star. Example: dto.star
                // 1 and addExp 250 start at star 2; a 100 requirement leaves 150 and gives star 3;
                // a 200 requirement then stops the loop, so the result is 3.
                int requireExp = GetSkillBookStarUpRequireExp(temp);
                if (additionalExp >= requireExp)
                {
                    additionalExp -= requireExp;
                    ++temp.star;
                }
                else
                {
                    break;
                }
            }
            return temp.star;
        }

        [ExportToLuaAttribute]
        public string GetSkillBookExpString(ProtoBuf.SkillBookDto dto, int quality)
        {
            // Uses the quality passed in rather than the book's config. The requirement is the
            // LevelXpCfg row for star + 1, and qualities outside 2–5 show "/0", e.g. "40/0".
            LevelXpCfg xpCfg = CfgManager.GetConfigById<LevelXpCfg>(dto.star + 1, false);
            int xpNum = 0;  // 白，绿
            if (quality == (int)SkillBookQuality.Primary) {
                xpNum = xpCfg.PetSkillXp1;
            } else if (quality == (int)SkillBookQuality.Middle) {       // 蓝
                xpNum = xpCfg.PetSkillXp2;
            } else if (quality == (int)SkillBookQuality.Senior) {       // 紫
                xpNum = xpCfg.PetSkillXp3;
            } else if (quality == (int)SkillBookQuality.Super) {        // 金
                xpNum = xpCfg.PetSkillXp4;
            }
            return dto.xp + "/" + xpNum;
        }

        [ExportToLuaAttribute]
        public float GetSkillBookStatUpProgress(ProtoBuf.SkillBookDto dto)
        {
            // A requirement of 0 does not throw here; float division then yields infinity or NaN.
            float xp_needed = GetSkillBookStarUpRequireExp(dto);
            float cur_xp = dto.xp;
            return cur_xp / xp_needed;
        }
        [ExportToLuaAttribute]
        public int GetSkillBookStarUpRequireExp(ProtoBuf.SkillBookDto dto, SkillBookCfg skillbookcfg = null)
        {
            if (skillbookcfg == null)
            {
                skillbookcfg = CfgManager.GetConfigById<SkillBookCfg>(dto.config_id, false);
            }
            // The row for the next star gives the experience needed to reach it. Example: a 2-star
            // book reads row 3.
            LevelXpCfg xpCfg = CfgManager.GetConfigById<LevelXpCfg>(dto.star + 1, false);
            int xpNum = 0;  // 白，绿
            if (skillbookcfg.Quality == (int)SkillBookQuality.Primary)
            {
                xpNum = xpCfg.PetSkillXp1;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Middle)
            {       // 蓝
                xpNum = xpCfg.PetSkillXp2;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Senior)
            {       // 紫
                xpNum = xpCfg.PetSkillXp3;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Super)
            {        // 金
                xpNum = xpCfg.PetSkillXp4;
            }

            return xpNum;
        }

        [ExportToLuaAttribute]
        public int GetSkillBookProvideExp(ProtoBuf.SkillBookDto dto, SkillBookCfg skillbookcfg = null)
        {
            if (skillbookcfg == null)
            {
                skillbookcfg = CfgManager.GetConfigById<SkillBookCfg>(dto.config_id, false);
            }
            // The row for the book's current star, not star + 1, gives its base value, and its
            // accumulated xp is added on top. Example: a base of 50 and xp of 30 give 80.
            LevelXpCfg xpCfg = CfgManager.GetConfigById<LevelXpCfg>(dto.star, false);
            int xpNum = 0;  // 白，绿
            if (skillbookcfg.Quality == (int)SkillBookQuality.Primary)
            {
                xpNum = xpCfg.PetSkillXp11;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Middle)
            {       // 蓝
                xpNum = xpCfg.PetSkillXp12;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Senior)
            {       // 紫
                xpNum = xpCfg.PetSkillXp13;
            }
            else if (skillbookcfg.Quality == (int)SkillBookQuality.Super)
            {        // 金
                xpNum = xpCfg.PetSkillXp14;
            }

            return xpNum + dto.xp;
        }
        [ExportToLuaAttribute]
        public int GetXpBookProvideExp(ProtoBuf.MaterialDto dto, MaterialCfg cfg = null)
        {
            if (cfg == null)
            {
                cfg = CfgManager.GetConfigById<MaterialCfg>(dto.config_id, false);
            }
            // The experience an xp book gives is its material config's Para1.
            return cfg.Para1;
        }
        [ExportToLuaAttribute]
        public string GetSkillBookStarTips(int star, SkillBookCfg cfg)
        {
            // 获得星级对应加成文字
            float starEffectPercent = CfgManager.GetSkillBookTipsPercent(cfg, star);
            string tips_name_1 = QLanguage.GetLang(LangConfig.SKILLBOOK_PARA2, cfg.Id);
            tips_name_1 = tips_name_1.Replace("%1", starEffectPercent.ToString());
            return tips_name_1;
        }

        public bool SameEquippedTypeSkillbook()
        {
            // True when any book on the selected pet shares SelectedSkillBook's Serial. That
            // includes the selected book itself when it sits on this pet.
            var cfg = CfgManager.GetConfigById<SkillBookCfg>(SelectedSkillBook.config_id, false);
            for (int i = 0; i < SelectedPet.petDto.skill_books.Count; ++i)
            {
                var cfg2 = CfgManager.GetConfigById<SkillBookCfg>(SelectedPet.petDto.skill_books[i].config_id, false);
                if (cfg2.Serial == cfg.Serial) {
                    return true;
                }
            }
            return false;
        }

        bool MaxStarSkillBook(ProtoBuf.SkillBookDto dto, SkillBookCfg skillbookcfg = null)
        {
            if (skillbookcfg == null)
            {
                skillbookcfg = CfgManager.GetConfigById<SkillBookCfg>(dto.config_id, false);
            }
            // An exact equality test against MaxLevel.
            return dto.star == skillbookcfg.MaxLevel;
        }

        private void UpdateSelectPet_Handler(object param)
        {
            // Keeps SelectedPet pointing into the current PetList. With an empty list nothing
            // changes.
            List<ProtoBuf.PetDto> petList = petData.PetList;
            if (petList.Count > 0) {
                // With nothing selected yet, the first pet is chosen.
                if (SelectedPet.petDto == null) {
                    SelectedPet.petDto = petList[0];
                    SelectedPet.index = 0;
                }
                else {
                    for (int i = 0; i < petList.Count; i++) {
                        if (petList[i].pet_id == SelectedPet.petDto.pet_id)
                        {
                            SelectedPet.index = i;
                            SelectedPet.petDto = petList[i];
                            break;
                        }
                        // Reached only when no pet matched, because a match breaks out first. The
                        // selection then falls back to the first pet.
                        if (i == petList.Count - 1) {
                            SelectedPet.index = 0;
                            SelectedPet.petDto = petList[0];
                        }
                    }
                }
            }
        }

        private void UpdateSelectedDepositOrUnDepositPet_Handler(object param)
        {
            // Rebuilds the selection against fresh data. Each old entry is re-found by pet id, and
            // entries whose pet is in neither list are dropped.
            List<DepositOrUnDepositPetBase> list = new List<DepositOrUnDepositPetBase>();
            List<PetDto> unDepositPetList = petData.PetList;
            if (unDepositPetList != null && unDepositPetList.Count > 0)
            {
                for (int i = 0; i < SelectedDepositOrUnDepositPet.Count; i++)
                {
                    if (SelectedDepositOrUnDepositPet[i].petDto != null)
                    {
                        // Find runs before the loop advances, so the lambda sees the current i.
                        PetDto pet = unDepositPetList.Find((PetDto dto) => { return dto.pet_id == SelectedDepositOrUnDepositPet[i].petDto.pet_id; });
                        if (pet != null)
                        {
                            list.Add(new DepositOrUnDepositPetBase { petDto = pet });
                        }
                    }
                    // An entry may refer to a pet that has since moved, so simPetDto ids are also
                    // searched in the active list.
                    if (SelectedDepositOrUnDepositPet[i].simPetDto != null)
                    {
                        PetDto pet = unDepositPetList.Find((PetDto dto) => { return dto.pet_id == SelectedDepositOrUnDepositPet[i].simPetDto.pet_id; });
                        if (pet != null)
                        {
                            list.Add(new DepositOrUnDepositPetBase { petDto = pet });
                        }
                    }
                }
            }

            List<SimplePetDto> depositPetList = petData.DepositPetList;
            if (depositPetList != null && depositPetList.Count > 0)
            {
                for (int i = 0; i < SelectedDepositOrUnDepositPet.Count; i++)
                {
                    if (SelectedDepositOrUnDepositPet[i].petDto != null)
                    {
                        SimplePetDto pet = depositPetList.Find((SimplePetDto simDto) => { return simDto.pet_id == SelectedDepositOrUnDepositPet[i].petDto.pet_id; });
                        if (pet != null)
                        {
                            // Pets found in the deposit list are stored as simPetDto entries and
                            // appended after all active-list matches.
                            list.Add(new DepositOrUnDepositPetBase { simPetDto = pet });
                        }
                    }
                    if (SelectedDepositOrUnDepositPet[i].simPetDto != null)
                    {
                        SimplePetDto pet = depositPetList.Find((SimplePetDto simDto) => { return simDto.pet_id == SelectedDepositOrUnDepositPet[i].simPetDto.pet_id; });
                        if (pet != null)
                        {
                            list.Add(new DepositOrUnDepositPetBase { simPetDto = pet });
                        }
                    }
                }
            }
            // The rebuilt list replaces the old one; indices and the mode value are not
            // recalculated here.
            SelectedDepositOrUnDepositPet = list;
        }

        /// <summary>
        /// One spirit attribute: its config type code and the value computed for the spirit's
        /// potential.
        /// </summary>
        public struct PropertyInfoStruct
        {
            public int type;
            public float value;
        }

        public List<PropertyInfoStruct> GetPetSpiritProperties(PetSpiritDto dto)
        {
            PetSpiritCfg cfg = CfgManager.GetConfigById<PetSpiritCfg>(dto.cfg_id, false);
            int property_count = 0;
            int[] property_type = { cfg.PropertyType1, cfg.PropertyType2, cfg.PropertyType3 };
            int[] property_value = { cfg.InitProperty1, cfg.InitProperty2, cfg.InitProperty3 };
            float[] property_growth = { cfg.Property1Growth, cfg.Property2Growth, cfg.Property3Growth };
            // The number of non-zero types decides how many leading slots are read, so the method
            // relies on the used slots coming first.
            for (int i = 0; i < property_type.Length; ++i)
            {
                if (property_type[i] != 0)
                {
                    ++property_count;
                }
            }
            List<PropertyInfoStruct> property_info_list = new List<PropertyInfoStruct>();
            for (int i = 0; i < property_count; ++i)
            {
                PropertyInfoStruct property_info = new PropertyInfoStruct();
                property_info.type = property_type[i];
                // Value = initial + potential × growth. Example: initial 10, potential 5 and
                // growth 1.5 give 17.5.
                property_info.value = property_value[i] + dto.potential * property_growth[i];
                property_info_list.Add(property_info);
            }
            return property_info_list;
        }

        public int GetTicketByDecompose(PetSpiritDto dto)
        {
            var cfg = CfgManager.GetConfigById<PetSpiritCfg>(dto.cfg_id, false);
            // The base entry id is 240008 minus the spirit's config quality; for example, quality
            // 3 reads entry 240005.
            int id = 240008 - cfg.Quality;

            MiscCfg basic = CfgManager.GetConfigById<MiscCfg>(id, false);
            int num = int.Parse(basic.Para1);

            MiscCfg cfg2 = CfgManager.GetConfigById<MiscCfg>(240008, false);
            // Integer division adds one extra unit per full step of Para1 from entry 240008.
            // Example: potential 250 with Para1 100 adds 2.
            int num2 = dto.potential / int.Parse(cfg2.Para1);
            return num + num2;
        }

        public PetPromotionCfg GetPetPromotionCfg(ProtoBuf.PetDto petDto)
        {
            // Looks up the row for the pet's current qualification level.
            return GetPetPromotionCfg(petDto.cfg_id, petDto.qualification_level);
        }

        private PetPromotionCfg GetPetPromotionCfg(int cfgId, int qualificationLevel)
        {
            IList<CfgBase> promotionCfgArray = CfgManager.GetConfig<PetPromotionCfg>();
            for (int i = 0; i < promotionCfgArray.Count; i++)
            {
                PetPromotionCfg cfg = promotionCfgArray[i] as PetPromotionCfg;
                // Each row covers a range of pet config ids at one qualification level. The first
                // row that contains cfgId at that level wins, and null comes back when none does.
                if ((cfgId >= cfg.MinPetId) && (cfgId <= cfg.MaxPetId) && (qualificationLevel == cfg.QualificationLvl))
                {
                    return cfg;
                }
            }
            return null;
        }

        private ProtoBuf.PetSpiritDto UpdateSpiritDto(ProtoBuf.PetSpiritDto petSpiritDto,
            ProtoBuf.LevelUpPetSpiritResponse response)
        {
            // Potential grows by the response's amount even when no new skill is reported.
            petSpiritDto.potential += response.add_potential;
            if (response.new_skill_id > 0)
            {
                int show_index = 0;
                for (int loop = 0; loop < petSpiritDto.can_activate_skill_id.Count; ++loop)
                {
                    // Takes the first index past the current activate_index that holds the new
                    // skill. Example: can_activate [11, 12, 13], activate_index 0 and new skill 13
                    // give 2. With no match, show_index stays 0.
                    if (petSpiritDto.can_activate_skill_id[loop] == response.new_skill_id && loop > petSpiritDto.activate_index)
                    {
                        show_index = loop;
                        break;
                    }
                }
                // 这里的技能激活index就代表了新激活技能依次显示这里的数量（因为可以跳级升级导致激活多个技能）
                petSpiritDto.activate_index = show_index;

                PetSpiritCfg spiritCfg = CfgManager.GetConfigById<PetSpiritCfg>(petSpiritDto.cfg_id, false);
                // The clamp to MaxPotential only runs inside the new-skill branch.
                if (petSpiritDto.potential > spiritCfg.MaxPotential)
                {
                    petSpiritDto.potential = spiritCfg.MaxPotential;
                }
            }
            return petSpiritDto;
        }

        public int GetPetUpgradeStatus(ProtoBuf.PetDto petDto)
        {
            // The max-level check comes first, so a missing promotion row at that level never
            // matters.
            if (IsPetMaxQualificationLevel(petDto))
            {
                return UPGRADE_STATUS_MAX;
            }

            PetPromotionCfg cfg = GetPetPromotionCfg(petDto);
            // Without a promotion row for the current level, the pet still counts as able to
            // evolve.
            if (cfg == null)
            {
                return UPGRADE_STATUS_CAN_EVOLUTION;
            }

            if (petDto.extra_qualification < cfg.MaxQualification)
            {
                return UPGRADE_STATUS_CAN_EVOLUTION;
            }
            return UPGRADE_STATUS_CAN_PROMOTION;
        }

        private ProtoBuf.PetSpiritDto CopyPetSpiritDto(ProtoBuf.PetSpiritDto src)
        {
            // A null spirit stays null, so a pet without a spirit copies cleanly.
            if (src == null)
            {
                return null;
            }

            ProtoBuf.PetSpiritDto tar = new ProtoBuf.PetSpiritDto
            {
                id = src.id,
                cfg_id = src.cfg_id,
                activate_index = src.activate_index
            };
            // The skill-id list is copied element by element so the copy owns its own list.
            for (int i = 0; i < src.can_activate_skill_id.Count; ++i)
            {
                tar.can_activate_skill_id.Add(src.can_activate_skill_id[i]);
            }
            tar.potential = src.potential;
            tar.is_equipped = src.is_equipped;
            return tar;
        }

        private ProtoBuf.CombatPropertiesDto CopyCombatPropertiesDto(ProtoBuf.CombatPropertiesDto srcDto)
        {
            // The copy takes only the eleven listed fields; the source must not be null.
            ProtoBuf.CombatPropertiesDto tarDto = new ProtoBuf.CombatPropertiesDto
            {
                attack              = srcDto.attack,
                criti_damage_factor = srcDto.criti_damage_factor,
                critical_odds       = srcDto.critical_odds,
                defense = srcDto.defense,
                dodge_odds = srcDto.dodge_odds,
                hit_odds            = srcDto.hit_odds,
                hp                  = srcDto.hp,
                parry_odds          = srcDto.parry_odds,
                speed = srcDto.speed,
                toughness_odds      = srcDto.toughness_odds,
                wreck_odds          = srcDto.wreck_odds
            };
            return tarDto;
        }

        public ProtoBuf.SkillBookDto CopySkillBookDto(ProtoBuf.SkillBookDto srcDto)
        {
            // The copy takes only the seven listed fields; other fields keep the defaults of a new
            // SkillBookDto.
            ProtoBuf.SkillBookDto dstDto = new ProtoBuf.SkillBookDto
            {
                config_id = srcDto.config_id,
                equiped   = srcDto.equiped,
                id        = srcDto.id,
                slot      = srcDto.slot,
                star      = srcDto.star,
                type      = srcDto.type,
                xp        = srcDto.xp
            };
            return dstDto;
        }

        public ProtoBuf.PetDto CopyPetDto(ProtoBuf.PetDto srcDto)
        {
            ProtoBuf.PetDto tarDto = new ProtoBuf.PetDto()
            {
                bound = srcDto.bound,
                cfg_id = srcDto.cfg_id,
                extra_qualification = srcDto.extra_qualification
            };
            // features and skill_books get new lists, but those lists hold the same element
            // objects as the source. combat_props and pet_spirit are rebuilt through the copy
            // helpers.
            for (int i = 0; i < srcDto.features.Count; ++i)
            {
                tarDto.features.Add(srcDto.features[i]);
            }
            tarDto.formation_slot = srcDto.formation_slot;
            tarDto.name = srcDto.name;
            tarDto.pet_id = srcDto.pet_id;
            tarDto.combat_props = CopyCombatPropertiesDto(srcDto.combat_props);
            tarDto.pet_spirit = CopyPetSpiritDto(srcDto.pet_spirit);
            tarDto.qualification_level = srcDto.qualification_level;
            for (int i = 0; i < srcDto.skill_books.Count; ++i)
            {
                tarDto.skill_books.Add(srcDto.skill_books[i]);
            }
            return tarDto;
        }

        public void ConfirmConsumePet(ProtoBuf.PetDto petDto, QCommonPopupUIController.Callback cancel, QCommonPopupUIController.Callback confirm, bool compose = false)
        {
            // Stores the arguments so each popup's OK path can re-enter this method unchanged.
            TempPetDtoForTips = petDto;
            TempCallbackCancelFroTips = cancel;
            TempCallbackConfirmFroTips = confirm;
            is_compose = compose;

            PetCfg cfg = CfgManager.GetConfigById<PetCfg>(petDto.cfg_id, false);
            // Warnings are tried in a fixed order: skill books, spirit, basic qualification, then
            // total qualification. Only the first that applies opens a popup; Cancel runs the
            // caller's cancel callback directly.
            if (tips_skillbook && petDto.skill_books.Count > 0)
            {
                string name = QLanguage.GetLangCustom("Pet_Confirm_Cost_Skillbook");
                List<string> tips = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> func = new List<QCommonPopupUIController.Callback>()
                {
                    cancel,
                    ConfirmFuncSkillbook
                };
                QCommon.CreateCommonPopup(name, tips, func);
            }
            else if (tips_spirit && petDto.pet_spirit != null)
            {
                string name = QLanguage.GetLangCustom("Pet_Confirm_Cost_Spirit");
                List<string> tips = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> func = new List<QCommonPopupUIController.Callback>()
                {
                    cancel,
                    ConfirmFuncSpirit
                };
                QCommon.CreateCommonPopup(name, tips, func);
            }
            else if (tips_basic_qualification && (cfg.BasicQualification >= REMIND_COST_PET_BASIC_QULIFICATION))
            {
                string name = QLanguage.GetLangCustom("Pet_Confirm_Cost_Basic_Qulification");
                List<string> tips = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> func = new List<QCommonPopupUIController.Callback>()
                {
                    cancel,
                    ConfirmFuncBasicQulification
                };
                QCommon.CreateCommonPopup(name, tips, func);
            }
            else if (compose && tips_total_qualification && petDto.extra_qualification >= REMIND_COST_PET_COMPOSE_TOTAL_QULIFICATION)
            {
                // The compose case uses its own threshold and ignores quality. The non-compose
                // case below also requires config quality 4 or more.
                string name = QLanguage.GetLangCustom("Pet_Confirm_Cost_Compose_Total_Qulification");
                name = name.Replace("%1", REMIND_COST_PET_COMPOSE_TOTAL_QULIFICATION.ToString());
                List<string> tips = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> func = new List<QCommonPopupUIController.Callback>()
                {
                    cancel,
                    ConfirmFuncTotalQulification
                };
                QCommon.CreateCommonPopup(name, tips, func);
            }
            else if (!compose && tips_total_qualification && petDto.extra_qualification >= REMIND_COST_PET_TOTAL_QULIFICATION && cfg.Quality >= 4)
            {
                string name = QLanguage.GetLangCustom("Pet_Confirm_Cost_Total_Qulification");
                // %1 shows the threshold the pet reached, not the pet's own value.
                name = name.Replace("%1", REMIND_COST_PET_TOTAL_QULIFICATION.ToString());
                List<string> tips = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> func = new List<QCommonPopupUIController.Callback>()
                {
                    cancel,
                    ConfirmFuncTotalQulification
                };
                QCommon.CreateCommonPopup(name, tips, func);
            }
            else
            {
                // Runs the caller's action directly when no warning applies or every applicable
                // one was accepted.
                confirm();
            }
        }

        public void SoulConsumePet(ProtoBuf.PetDto petDto, QCommonPopupUIController.Callback cancel, QCommonPopupUIController.Callback confirm, bool soul = true)
        {
            // Stores the same state as ConfirmConsumePet but shows no warnings and confirms at
            // once.
            TempPetDtoForTips = petDto;
            TempCallbackCancelFroTips = cancel;
            TempCallbackConfirmFroTips = confirm;
            is_compose = soul;

            confirm();
        }

        public void ResetTipsFlag()
        {
            // Turns every warning back on, so the next ConfirmConsumePet call checks all four
            // again.
            tips_skillbook = true;
            tips_spirit = true;
            tips_basic_qualification = true;
            tips_total_qualification = true;
        }
        private void ConfirmFuncSkillbook()
        {
            // Accepting a warning clears its flag and re-runs the checks with the stored
            // arguments, so the next warning, or finally confirm, follows.
            tips_skillbook = false;
            ConfirmConsumePet(TempPetDtoForTips, TempCallbackCancelFroTips, TempCallbackConfirmFroTips, is_compose);
        }
        private void ConfirmFuncSpirit()
        {
            tips_spirit = false;
            ConfirmConsumePet(TempPetDtoForTips, TempCallbackCancelFroTips, TempCallbackConfirmFroTips, is_compose);
        }
        private void ConfirmFuncBasicQulification()
        {
            tips_basic_qualification = false;
            ConfirmConsumePet(TempPetDtoForTips, TempCallbackCancelFroTips, TempCallbackConfirmFroTips, is_compose);
        }
        private void ConfirmFuncTotalQulification()
        {
            tips_total_qualification = false;
            ConfirmConsumePet(TempPetDtoForTips, TempCallbackCancelFroTips, TempCallbackConfirmFroTips, is_compose);
        }

        public int GetLevelQualification(ProtoBuf.PetDto petDto)
        {
            // Gives the qualification gained within the current level. Example: level 3 with extra
            // 45, where the level-2 row caps at 30, gives 15. At level 1 the raw extra value is
            // returned.
            int cnt = petDto.extra_qualification;
            if (petDto.qualification_level > 1)
            {
                PetPromotionCfg promoCfg = GetPetPromotionCfg(petDto.cfg_id, petDto.qualification_level - 1);
                cnt = petDto.extra_qualification - promoCfg.MaxQualification;
            }
            return cnt;
        }
        private int GetSimpleLevelQualification(ProtoBuf.SimplePetDto simPetDto)
        {
            int cnt = simPetDto.extra_qualification;
            if (simPetDto.qualification_level > 1)
            {
                // Same calculation as GetLevelQualification, for the deposit list's SimplePetDto.
                PetPromotionCfg promoCfg = GetPetPromotionCfg(simPetDto.cfg_id, simPetDto.qualification_level - 1);
                cnt = simPetDto.extra_qualification - promoCfg.MaxQualification;
            }
            return cnt;
        }

        public int GetRequireQualificationToLevelup(ProtoBuf.PetDto petDto)
        {
            PetPromotionCfg cfg = GetPetPromotionCfg(petDto);
            // Requires a promotion row for the current level. Example: a current cap of 50 over a
            // previous cap of 30 means 20 are needed within this level.
            int cnt = cfg.MaxQualification;
            if (petDto.qualification_level > 1)
            {
                PetPromotionCfg promoCfg = GetPetPromotionCfg(petDto.cfg_id, petDto.qualification_level - 1);
                cnt = cfg.MaxQualification - promoCfg.MaxQualification;
            }
            return cnt;
        }

        public int GetTotalQualification(ProtoBuf.PetDto petDto)
        {
            return petDto.extra_qualification;
        }

        public string GetStandardQualificationString(ProtoBuf.PetDto petDto)
        {
            string dst;
            if (IsPetMaxQualificationLevel(petDto))
            {
                // Uses NGUI color markup: the level part is drawn in color ff5a0a and "[-]"
                // restores the previous color. Example: level 3 with 15 past the previous cap
                // gives "[ff5a0a]Lv3[-] +15".
                dst = "[ff5a0a]" + "Lv" + PROMOTION_MAX_LEVEL + "[-] " + "MAX";
            }
            else
            {
                dst = "[ff5a0a]" + "Lv" + petDto.qualification_level + "[-] " + "+" + GetLevelQualification(petDto);
            }
            return dst;
        }

        public string GetSimpleStandardQualificationString(ProtoBuf.SimplePetDto simPetDto)
        {
            string dst;
            if (IsSimplePetMaxQualificationLevel(simPetDto))
            {
                dst = "[ff5a0a]" + "Lv" + PROMOTION_MAX_LEVEL + "[-] " + "MAX";
            }
            else
            {
                dst = "[ff5a0a]" + "Lv" + simPetDto.qualification_level + "[-] " + "+" + GetSimpleLevelQualification(simPetDto);
            }
            return dst;
        }

        public bool IsPetMaxQualificationLevel(ProtoBuf.PetDto petDto)
        {
            // Uses >= so a level above the configured limit also counts as max.
            return (petDto.qualification_level >= PROMOTION_MAX_LEVEL);
        }

        private bool IsSimplePetMaxQualificationLevel(ProtoBuf.SimplePetDto simPetDto)
        {
            return (simPetDto.qualification_level >= PROMOTION_MAX_LEVEL);
        }

        public bool IsPetFront(ProtoBuf.PetDto petDto)
        {
            // Slots start at 0; -1 marks a pet outside any formation.
            return petDto.formation_slot >= 0;
        }

        private bool IsPetInTeam(ProtoBuf.PetDto petDto)
        {
            // Team membership is checked only in team mode, by pet id against the team's pets.
            if (QGameModeManager.Instance.IsInTeamMode)
            {
                foreach (ProtoBuf.TeamPetDto tpd in QTeamData.Instance.MyTeamPets.Values)
                {
                    if (petDto.pet_id == tpd.pet_id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsPetCountMax()
        {
            // The active list being at or above PET_NUM_MAX counts as full.
            return petData.PetList.Count >= (PET_NUM_MAX);
        }

        public bool IsPetCanDepositCountMax()
        {
            // Counts selected pets as if they were all being deposited. Example: 8 deposited plus
            // 3 selected against a capacity of 10 gives true.
            return petData.DepositPetList.Count + SelectedDepositOrUnDepositPet.Count > (petData.DepositPetCount);
        }

        public bool IsPetDepositCountMax()
        {
            // True once the deposit capacity has reached the configured maximum.
            return petData.DepositPetCount >= (PET_DEPOSIT_MAX_NUM);
        }

        public bool IsPetLocked(ProtoBuf.PetProtectionStatus status)
        {
            return (status != ProtoBuf.PetProtectionStatus.PET_PROTECTION_FREE);
        }

        private bool IsHighQualityPet(int quality)
        {
            // The cut-off is 80, compared against the basic qualification passed in.
            return quality >= 80;
        }

        public void SetPetNameLabelByBasicQualification(UILabel lbl, int basic_quali, Color default_color)
        {
            // The high-quality text color is (255, 117, 56)/255 with a dark brown outline. Other
            // pets get the caller's color and no outline.
            Color high_comment_color = new Color(1.0f, 117 / 255.0f, 56 / 255.0f);
            Color high_comment_outline_color = new Color(75 / 255.0f, 50 / 255.0f, 15 / 255.0f);
            if (IsHighQualityPet(basic_quali))
            {
                lbl.color = high_comment_color;
                lbl.effectStyle = UILabel.Effect.Outline;
                lbl.effectColor = high_comment_outline_color;
            }
            else
            {
                lbl.color = default_color;
                lbl.effectStyle = UILabel.Effect.None;
            }
        }

        public ProtoBuf.PetProtectionStatus GetProtectionStatus(bool lockStatus)
        {
            if (lockStatus)
            {
                return ProtoBuf.PetProtectionStatus.PET_PROTECTION_LOCK;
            }
            return ProtoBuf.PetProtectionStatus.PET_PROTECTION_FREE;
        }

        public bool CanPetConsume(ProtoBuf.PetDto petDto)
        {
            // A pet can be consumed only when it is outside any formation, unlocked and not in the
            // current team.
            if (!IsPetFront(petDto) && !IsPetLocked(petDto.protection_status) && !IsPetInTeam(petDto))
            {
                return true;
            }
            return false;
        }

        public bool AllowShowInList(ProtoBuf.PetDto petDto)
        {
            // Like CanPetConsume but ignores the lock, so locked pets still appear in the list.
            if (!IsPetFront(petDto) && !IsPetInTeam(petDto))
            {
                return true;
            }
            return false;
        }
        #endregion
        [ExportToLuaAttribute]
        public ArrayList GetPetList()
        {
            if (petData.PetList == null)
            {
                return null;
            }
            // Copies the list into an ArrayList, so reordering the result leaves PetList as it is.
            return new ArrayList(petData.PetList);
        }

        [ExportToLuaAttribute]
        public ArrayList GetDepositPetList()
        {
            if (petData.DepositPetList == null)
            {
                return null;
            }
            return new ArrayList(petData.DepositPetList);
        }

        [ExportToLuaAttribute]
        public ArrayList GetPetSkillBookList(int pet_id)
        {
            ProtoBuf.PetDto petDto = null;
            List<ProtoBuf.PetDto> pet_list = petData.PetList;
            // Linear search by pet id over the active list. It returns null when the pet is not
            // there, for example when it is deposited.
            for (int i = 0; i < pet_list.Count; i++)
            {
                ProtoBuf.PetDto tempPetDto = pet_list[i];
                if (pet_id == tempPetDto.pet_id)
                {
                    petDto = tempPetDto;
                    break;
                }
            }
            if (petDto != null)
            {
                return new ArrayList(petDto.skill_books);
            }
            return null;
        }

        public ProtoBuf.PetDto GetPetDtoByPetId(int petId)
        {
            List<ProtoBuf.PetDto> pet_list = petData.PetList;
            for (int i = 0; i < pet_list.Count; ++i)
            {
                ProtoBuf.PetDto petDto = pet_list[i];
                if (petId == petDto.pet_id)
                {
                    return petDto;
                }
            }
            return null;
        }

        [ExportToLuaAttribute]
        public string GetPetNameByPetId(int petId)
        {
            ProtoBuf.PetDto petDto = GetPetDtoByPetId(petId);
            // The DTO may be null here when the id is not in the active list.
            return QCommon.GetPetName(petDto);
        }

        public ProtoBuf.PetSpiritDto GetPetSpiritDtoById(int id) {
            // Searches only PetSpiritList, so the spirits it holds depend on the last
            // GetPetSpiritList call.
            for (int i = 0; i < PetSpiritList.Count; ++i)
            {
                ProtoBuf.PetSpiritDto dto = PetSpiritList[i];
                if (id == dto.id)
                {
                    return dto;
                }
            }
            return null;
        }

        public string GetPetHobbyDesc(int variety)
        {
            // The language key is 240100 plus the variety; this method reads table MISC_DESC1, and
            // GetPetVarietyString reads MISC_DESC with the same key.
            int key = 240100 + variety;
            return QLanguage.GetLang(LangConfig.MISC_DESC1, key);
        }

        public string GetPetVarietyString(PetCfg petCfg) {
            int variety = petCfg.Variety;
            int key = 240100 + variety;
            return QLanguage.GetLang(LangConfig.MISC_DESC, key);
        }

        [ExportToLua]
        public List<int> GetPetSkill(PetCfg pet_cfg)
        {
            // Collects up to four skill ids in fixed order, skipping zero or negative ones.
            List<int> skillList = new List<int>();
            if (pet_cfg.AutoSkill > 0)
            {
                skillList.Add(pet_cfg.AutoSkill);
            }
            if (pet_cfg.ImmediateSkill1 > 0)
            {
                skillList.Add(pet_cfg.ImmediateSkill1);
            }
            if (pet_cfg.ImmediateSkill2 > 0)
            {
                skillList.Add(pet_cfg.ImmediateSkill2);
            }
            if (pet_cfg.PassiveSkill > 0)
            {
                skillList.Add(pet_cfg.PassiveSkill);
            }
            return skillList;
        }

        public int GetRequiredPetMaxLevel(int required_level)
        {
            // Tracks the highest qualification level seen and stops as soon as it reaches
            // required_level. Example: levels [2, 5, 7] with required 4 return 5 after the second
            // pet.
            int cnt = 0;
            List<ProtoBuf.PetDto> pl = petData.PetList;
            for (int i = 0; i < pl.Count; ++i)
            {
                if (pl[i].qualification_level >= cnt)
                {
                    cnt = pl[i].qualification_level;
                }
                if (cnt >= required_level)
                {
                    break;
                }
            }
            return cnt;
        }

        public int GetPetCountByLevel(int level)
        {
            // Counts active pets at or above the level; deposited pets are not included.
            int cnt = 0;
            List<ProtoBuf.PetDto> pl = petData.PetList;
            for (int i = 0; i < pl.Count; ++i)
            {
                if (pl[i].qualification_level >= level)
                {
                    ++cnt;
                }
            }
            return cnt;
        }

        public int GetEquipSkillBookCount(int quality)
        {
            // Rebuilds all skill-book lists first, which raises their change events. List 0 holds
            // only the selected pet's equipped books, so the count covers books equipped on that
            // pet.
            GetSkillBookList();
            int num = 0;
            var list = SkillBookList[0];
            for (int i = 0; i < list.Count; i++)
            {
                var dto = list[i];
                var scfg = CfgManager.GetConfigById<SkillBookCfg>(dto.config_id, false);
                if (dto.equiped && scfg.Quality >= quality)
                {
                    ++num;
                }
            }
            return num;

        }

        public List<ProtoBuf.PetDto> GetFormationInfo(bool[] petFormationArray)
        {
            List<ProtoBuf.PetDto> list = new List<ProtoBuf.PetDto>();
            // Every slot starts free; then each slot held by a formation pet is marked taken. The
            // array must be longer than the largest formation_slot in use.
            for (int i = 0; i < petFormationArray.Length; ++i)
            {
                petFormationArray[i] = true;
            }
            List<ProtoBuf.PetDto> pl = petData.PetList;
            for (int i = 0; i < pl.Count; ++i)
            {
                ProtoBuf.PetDto pd = pl[i];
                if (pd.formation_slot >= 0)
                {
                    petFormationArray[pd.formation_slot] = false;
                    list.Add(pd);
                }
            }
            return list;
        }

        public int GetPetModelId(ProtoBuf.PetDto petDto)
        {
            // A pet without pokedex data gets model 0.
            if(petDto.pokedex == null)
            {
                return 0;
            }
            var cfg = CfgManager.GetConfigById<PokedexCfg>(petDto.pokedex.id, false);
            var list = cfg.Fashions.Split(';');
            // Fashions is a ';'-separated list indexed by the pokedex model_index. For example,
            // "1001;1002" with index 1 gives 1002.
            return int.Parse(list[petDto.pokedex.model_index]);
        }

        public int GetPetModelId(int petCfgId, int selcetModel)
        {
            // Returns 0 when no pokedex row covers the config id.
            var cfg = GetPokedexInfo(petCfgId);
            if (cfg != null)
            {
                var list = cfg.Fashions.Split(';');
                return int.Parse(list[selcetModel]);
            }
            return 0;
        }

        private PokedexCfg GetPokedexInfo(int cfgId)
        {
            PokedexCfg cfg2 = null;
            IList<CfgBase> pokedexCfgArray = CfgManager.GetConfig<PokedexCfg>();
            // Unlike GetPetPromotionCfg, the scan does not stop: the last row whose range contains
            // cfgId wins.
            for (int i = 0; i < pokedexCfgArray.Count; i++)
            {
                PokedexCfg cfg = pokedexCfgArray[i] as PokedexCfg;
                if ((cfgId >= cfg.MinPetId) && (cfgId <= cfg.MaxPetId))
                {
                    cfg2 = cfg;
                }
            }
            return cfg2;
        }


        private void UpdatePetDtoPokePush_Handler(QProtoMessage msg)
        {
            // Applies the pushed pokedex to every active pet whose config maps to that pokedex
            // row.
            ProtoBuf.PokeDexInfoPush response = (ProtoBuf.PokeDexInfoPush)msg.Msg;
            foreach (var pet in petData.PetList)
            {
                var tempCfg = GetPokedexInfo(pet.cfg_id);
                if (tempCfg != null && tempCfg.Id == response.pokedex.id)
                {
                    pet.pokedex = response.pokedex;
                    // Feature ids are remapped only when remapping was requested and the pushed
                    // pokedex star equals 8.
                    if (NeedGetNewFeatureId && response.pokedex.star == 8)
                    {
                        for (int i = 0; i < pet.features.Count; ++i)
                        {
                            // The flag is reset before each call so a stale true from the previous
                            // feature never leaks through.
                            isFindNewFeature = false;
                            int newFeatureId = GetNewFeatureId(pet.features[i].cfg_id, pet);
                            if (isFindNewFeature)
                            {
                                pet.features[i].cfg_id = newFeatureId;
                            }
                        }
                    }
                }
            }
            NeedGetNewFeatureId = false;
        }

        private int GetNewFeatureId(int oldFeatureId, ProtoBuf.PetDto petDto)
        {
            // Finds the old id's position in the ';'-separated OldFeature list and returns the
            // NewFeature entry at the same position. Every OldFeature entry goes through
            // int.Parse.
            var cfg = CfgManager.GetConfigById<PokedexCfg>(petDto.pokedex.id, false);
            var list = cfg.OldFeature.Split(';');
            int find_order = -1;
            for (int i = 0; i < list.Length; ++i)
            {
                int feature = int.Parse(list[i]);
                if (oldFeatureId == feature)
                {
                    find_order = i;
                    break;
                }
            }
            if (find_order != -1)
            {
                var newfeature = cfg.NewFeature.Split(';');
                isFindNewFeature = true;
                int returnData = 0;
                // Once found, the result is 0 when NewFeature is shorter or its entry does not
                // parse, and the caller still writes that 0.
                if (find_order >= 0 && find_order < newfeature.Length)
                {
                    int.TryParse(newfeature[find_order], out returnData);
                }
                return returnData;
            }
            isFindNewFeature = false;
            return oldFeatureId;
        }

        public void RequestOpenPetTargetPanel()
        {
            ProtoBuf.OpenPetTargetPanelRequest request = new ProtoBuf.OpenPetTargetPanelRequest();
            QMessageService.Instance.SendLogicMsg(ProtoBuf.MsgID.MSG_OPEN_PET_TARGET_PANEL_REQUEST, request);
        }

        /// <summary>
        /// Makes the first CheckHasPetTargetRemind call after creation return true.
        /// </summary>
        private bool hasRemind = false;

        public void OpenPetTargetPanelReponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.OpenPetTargetPanelResponse response = (ProtoBuf.OpenPetTargetPanelResponse)msg.Msg;
            // Replaces the claimed list with the server's, then recomputes the red-dot reminder.
            RewardedTaskID = response.rewarded_task_id;
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam{ type = QRemindType.Pet_TARGET, hasNew = CheckHasPetTargetNotClaimed() });
        }

        private void Claim_PetTargetReward_Handler(object param)
        {
            // The event parameter's text is parsed as the task id, so it must print as an integer.
            int id = int.Parse(param.ToString());
            // Adds the id only when it is absent, so repeated claims never create duplicates.
            if (RewardedTaskID.IndexOf(id) == -1)
            {
                RewardedTaskID.Add(id);
            }
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.Pet_TARGET, hasNew = CheckHasPetTargetNotClaimed() });
            QEventCenter.Instance.SendEvent(EventID.OPEN_ACHIEVEMENT_PROMPTS_VIEW);
            QEventCenter.Instance.SendEvent(EventID.PET_TARGET_ITEM_REFRESH, id);
        }

        public bool CheckAllPetTargetClaimed()
        {
            var petCfgDict = CfgManager.GetConfig<PetTargetCfg>();

            // True only when every configured target appears in RewardedTaskID; with no targets it
            // returns true.
            foreach (PetTargetCfg cfg in petCfgDict)
            {
                int id = cfg.Id;                                    // 该任务的序号

                if (!CheckPetTargetClaimed(id))                     // 该任务还没领取
                {
                    return false;
                }

            }
            return true;
        }

        // 判定是否有PetTarget的红点提示
        public bool CheckHasPetTargetNotClaimed()
        {
            // Walks targets in config order. A target counts when at least TargetPara1 pets reach
            // level TargetPara2. The first target needs only to be unclaimed; any later one needs
            // the previous target claimed and itself unclaimed. Example: targets A and B both met,
            // A claimed, B not, gives true.
            var petCfgDict = CfgManager.GetConfig<PetTargetCfg>();

            for (int i = 0; i < petCfgDict.Count; ++i)
            {
                PetTargetCfg cfg = petCfgDict[i] as PetTargetCfg;
                int level = cfg.TargetPara2;                        // 对应的精灵等级
                int count = GetPetCountExceedLv(level);             // 拥有的该等级以上精灵数量

                int para1 = cfg.TargetPara1;                        // 任务需要的该精灵数量
                if (count >= para1)								    //前提：已完成该任务
                {
                    int id = cfg.Id;                                // 该任务的序号

                    #region 该任务已完成但还没领取

                    if (i == 0)
                    {
                        if (!CheckPetTargetClaimed(id))             // 该任务还没领取
                        {
                            return true;
                        }
                    }
                    else
                    {
                        PetTargetCfg petCfgTemp = petCfgDict[i - 1] as PetTargetCfg;
                        if (CheckPetTargetClaimed(petCfgTemp.Id) && !CheckPetTargetClaimed(id))
                        {
                            return true;
                        }
                    }
                    #endregion
                }
            }
            return false;
        }
        
        // 计算拥有的该等级以上的精灵数量
        private int GetPetCountExceedLv(int lv)
        {
            // Counts pets in both the active and the deposit lists whose qualification_level is at
            // least lv.
            int numletPetNum = 0;
            ArrayList Petlist = GetPetList();
            if (Petlist != null)
            {
                for (int i = 0; i < Petlist.Count; i++)
                {
                    ProtoBuf.PetDto pet = (ProtoBuf.PetDto)Petlist[i];
                    if (Petlist[i] != null && pet.qualification_level >= lv)
                    {
                        numletPetNum += 1;
                    }
                }
            }

            ArrayList SimplePetlist = GetDepositPetList();
            if (SimplePetlist != null)
            {
                for (int i = 0; i < SimplePetlist.Count; i++)
                {
                    if (SimplePetlist[i] != null)
                    {
                        ProtoBuf.SimplePetDto pet = (ProtoBuf.SimplePetDto)SimplePetlist[i];
                        if (pet.qualification_level >= lv)
                        {
                            numletPetNum += 1;
                        }
                    }
                }
            }
            return numletPetNum;
        }
        #region 界面进入动画、待机提示动画
        // 进入界面动画
        public float RemindInterval = 0.0f;

        // 待机提示动画
        public bool IsRemind = false;
        public float RemindDuration = 0.0f;

        private static int REMIND_PET_TARGET_TASK_NUM = 0; // 需要达成的任务数
        public static int REMIND_PET_TARGET_INTERVAL = 0; // 循环播放的时间间隔
        public static int REMIND_PET_TARGET_DURATION = 0; // 提示播放的持续时间
        public static string[] REMIND_PET_TARGET_DESC = new string[3];

        // 判定是否播放首次进入界面动画(全部资质x等的宠物数量大于n个)
        public bool CheckHasPetTargetRemind()
        {
            // The very first call after the instance is created always returns true.
            if (!hasRemind)
            {
                hasRemind = true;
                return true;
            }

            ArrayList Petlist = GetPetList();
            if (Petlist != null)
            {
                for (int i = 0; i < Petlist.Count; i++)
                {
                    ProtoBuf.PetDto pet = (ProtoBuf.PetDto)Petlist[i];
                    PetCfg cfg = CfgManager.GetConfigById<PetCfg>(pet.cfg_id, false);
                    // Any quality-5 pet that has reached the maximum level triggers the reminder.
                    if (cfg.Quality == 5)
                    {
                        int status = GetPetUpgradeStatus(pet);
                        if (status != UPGRADE_STATUS_CAN_PROMOTION && status == UPGRADE_STATUS_MAX)
                        {
                            return true;
                        }
                    }
                }
            }

            // 判定是否播放待机动画
            var petCfgDict = CfgManager.GetConfig<PetTargetCfg>();

            // Counts the leading targets whose condition holds, taking TargetPara1 as the level
            // and TargetPara2 as the count, and stops at the first target that does not hold.
            int numClaimed = 0; // 已达成任务数量
            for (int i = 0; i < petCfgDict.Count; ++i)
            {
                PetTargetCfg cfg = petCfgDict[i] as PetTargetCfg;
                int level = cfg.TargetPara1;                        // 对应的精灵等级
                int count = GetPetCountExceedLv(level);			    // 拥有的该等级以上精灵数量

                int para1 = cfg.TargetPara2;                        // 任务需要的该精灵数量
                if (count >= para1)                                 // 该任务本身已完成
                {
                    ++numClaimed;
                }
                else                                                // 之前的任务都根据目前情况判定
                {
                    break;
                }
            }

            // Example: with REMIND_PET_TARGET_TASK_NUM 3 and only the first two targets met, 3 > 2
            // gives true.
            if (REMIND_PET_TARGET_TASK_NUM > numClaimed)
            {
                return true;
            }

            return false;
        }

        [ExportToLuaAttribute]
        public bool CheckPetTargetClaimed(int id)
        {
            // Throws when RewardedTaskID is still null, i.e. before the panel response has
            // arrived.
            return RewardedTaskID.IndexOf(id) != -1;
        }
        #endregion

    }
}
