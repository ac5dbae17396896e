/*
 * Gives the int ids that QEventCenter keys its handlers and timers by, each a const copied from a
 * QEventType constant, so the holders add names but no numbers of their own. Because the center
 * looks only at the int, two names that take the same QEventType constant, in one holder or in
 * two, are one id. A send under either name reaches the handlers registered under both.
 * RegisterEvent keeps a given handler once, whichever of those names it is registered under, and
 * RemoveTimerEvent or a timer replacement under one name also hits timers sent under the other.
 * EventTypeEnumExtension.ToInt hands an id back unchanged.
 */
namespace MELVERIX
{
    // The event-id holders the features name their events with. Each is the same numbering as
    // QEventType under another name: every constant points at the QEventType constant of the same
    // meaning, so a symbolic send reaches a numeric registration and the reverse.

    public static class QEventId
    {
        public const int AFTER_UNLOCK_NEW_FUNCTION = QEventType.EVENT_UI_UPDATE_FUNCTION_BTN;
        public const int APPLY_GUILD_MERGE = QEventType.EVENT_GUILD_MERGED_UPDATE;
        public const int BLESS_SUCESS = QEventType.EVENT_GUILD_BLESS;
        public const int BTN_SEND_CD_MSG = QEventType.EVENT_BTN_SEND_CD_MSG;
        public const int BUY_DONATION = QEventType.EVENT_GUILD_DONATION_SUCCESS;
        public const int BUY_SUCCESS = QEventType.EVENT_GUILD_SHOP_UPDATE;
        public const int CAMP_FIRE_EXP = QEventType.EVENT_FALLENWELFARE_GET_EXP;
        public const int CHANGE_HEADERINFO_POSITION = QEventType.EVENT_LOGIC_PLAYER_CHANGE_HEADINFO_POSITION;
        public const int CHANGE_SCENE = QEventType.CORE_ENTER_SCENE_DELAY;
        public const int CHECK_ALL_PLAYER_COMBAT_EFFECTIVENESS = QEventType.EVENT_CHECK_ALL_PLAYER_COMBAT_EFFECTIVENESS;
        public const int CLAIM_GUILD_REWARD = QEventType.EVENT_GUILD_TASK_BOX_REFRESH;
        public const int COLLECTION_NPC_CREATED = QEventType.EVENT_COLLECTION_NPC_LOAD_FINISH;
        public const int COLLECTION_NPC_REFRESH_NPC = QEventType.EVENT_COLLECTION_NPC_REFRESH;
        public const int COLLECTION_NPC_TEAM_GET_MONSTER_BOSS_DATA = QEventType.EVENT_COLLECTION_NPC_TEAM_GET_MONSTER_BOSS_DATA;
        public const int COMBAT_RESULT_CLOSED = QEventType.EVENT_COMBAT_RESULT_CLOSED;
        /// <summary>
        /// Same id as UPDATE_RESPOND_GUILD (both EVENT_GUILD_CREATE_SUCCESS). A send under either
        /// name calls the handlers registered under both, in the order they registered, from a copy
        /// of the list taken when the send starts.
        /// </summary>
        public const int CREATE_GUILD = QEventType.EVENT_GUILD_CREATE_SUCCESS;
        public const int CREATE_TEAM = QEventType.EVENT_CREATE_TEAM;
        public const int ChangeBlueDiamond = QEventType.EVENT_UI_REFRESH_DIAMOND_SHOW;
        public const int ChatLinkHandle = QEventType.EVENT_CHAT_LINK_HANDLE;
        public const int DEFRIENDEVENT = QEventType.EVENT_DEFRIENDEVENT;
        public const int ENABLE_HEADINFO = QEventType.EVENT_ENABLE_HEADINFO;
        public const int ENABLE_SCREEN_TOUCH_MAP = QEventType.CORE_MAP_ENABLE_TOUCH;
        public const int ENTER_SCENE_OTHER_PLAYER = QEventType.EVENT_LOGIC_OTHER_PLAYER_ENTER_SCENE;
        public const int ENTER_SCENE_SUCCESS = QEventType.EVENT_LOGIC_ENTER_SCENE;
        public const int FALLEN_WALFARE_BOX_CREATE = QEventType.EVENT_FALLENWELFARE_CREATE_BOX;
        public const int FALLEN_WALFARE_BOX_REMOVE = QEventType.EVENT_FALLENWELFARE_REMOVE_BOX;
        public const int FALLEN_WALFARE_BOX_REMOVE_ALL = QEventType.EVENT_FALLENWELFARE_REMOVE_ALL_BOX;
        public const int FINISH_AUTOTREASURE = QEventType.EVENT_MAP_AUTO_TREASURE_MAP_END;
        public const int FINISH_MAP_AUTOEXPLORING = QEventType.EVENT_MAP_EXPLORATION_END;
        /// <summary>
        /// Shares EVENT_FIND_PATH_HAS_ARRIVED with PLAYER_AUTO_MOVE_END. RegisterEvent checks the
        /// id's list for the handler, so a handler registered under both names is kept once and
        /// runs once per arrival, and UnregisterEvent under either name removes it.
        /// </summary>
        public const int FindPathHasArrived = QEventType.EVENT_FIND_PATH_HAS_ARRIVED;
        /// <summary>
        /// When sent as a repeating timer (count -1), it keeps the overshoot of each period: with
        /// delay 1 and frames of 0.4, left goes 0.6, 0.2, -0.2, it fires on the third frame and
        /// left becomes 0.8, so the lag does not add up over periods.
        /// </summary>
        public const int FixedUpdate_Seconds = QEventType.EVENT_FIXED_UPDATE_SECONDS;
        public const int GET_EXP_SHOW = QEventType.EVENT_GET_EXP_SHOW;
        /// <summary>
        /// One id with UI_EVNET_GUILD_MAIN_UI and QEventID.GUILD_INFO_GOT, all
        /// EVENT_GUILD_GET_INFO_SUCCESS; the one param object the sender passes goes to the
        /// handlers of all three names.
        /// </summary>
        public const int GET_GUILD_BASIC_INFO = QEventType.EVENT_GUILD_GET_INFO_SUCCESS;
        public const int GET_TASK_INFORESPONSE = QEventType.EVENT_GET_TASK_INFORESPONSE;
        public const int GUILD_AGREE_APPLY = QEventType.EVENT_GUILD_AGREE_APPLY_SUCCESS;
        public const int GUILD_AGREE_INVITE = QEventType.EVENT_GUILD_INVITED_PUSH;
        public const int GUILD_CAMP_INFO_UPDATED = QEventType.EVENT_GUILD_CAMP_INFO_UPDATED;
        /// <summary>
        /// MAP_CHANGE_GUILD_NAME takes the same EVENT_RENAME_GUILD, so a handler under this name
        /// and another under that one both run on one send, in the order they were registered.
        /// </summary>
        public const int GUILD_CHANGE_NAME = QEventType.EVENT_RENAME_GUILD;
        public const int GUILD_FIGHT_COLLECT_WONDERFUL_BOX = QEventType.EVENT_GUILD_FIGHT_COLLECT_WONDERFUL_BOX;
        public const int GUILD_MEMBER_SCIENCE_UPDATE = QEventType.EVENT_GUILD_SELFSCIENCE_LEVELUP;
        public const int GUILD_PUSH_EVENT = QEventType.EVENT_GUILD_RECEIVE_EVENT;
        public const int GUILD_RED_PACKET_DISAPPEAR = QEventType.EVENT_UI_GET_RED_PACKET_DISAPPEAR;
        public const int GUILD_STATUS_CGANGE = QEventType.EVENT_GUILD_STATUS_CGANGE;
        /// <summary>
        /// Same id as QEventDefine.QEvent_GuildTaskComplete and EventTypeEnum.onGuildTaskFinish,
        /// all EVENT_GUILD_TASK_COMPLETE; a send under any of the three reaches the handlers of all
        /// of them.
        /// </summary>
        public const int GUILD_TASK_TIP_ANIMATION = QEventType.EVENT_GUILD_TASK_COMPLETE;
        public const int GUILD_UPDATA_myselfInfo = QEventType.EVENT_GUILD_UPDATE_SELFINFO;
        public const int HIDE_AUTO_GAIN_EXP_DESC = QEventType.EVENT_HIDE_AUTO_GAIN_EXP_DESC;
        public const int HideMatchState = QEventType.EVENT_MAP_HIDE_MATCH_STATE;
        public const int HidePetImproveRemind = QEventType.EVENT_HIDE_PET_IMPROVE_REMIND;
        public const int IN_CAMP_FIRE_UPDATE_EXP = QEventType.EVENT_IN_CAMP_FIRE_UPDATE_EXP;
        public const int JOIN_GUILD = QEventType.EVENT_GUILD_APPLY_SUCCESS;
        public const int JUMP_TO_MAP = QEventType.CORE_MAP_JUMP_TO_SCENE;
        public const int LEVELUPTIMES_CHANAGED = QEventType.EVENT_LEVELUPTIMES_CHANAGED;
        /// <summary>
        /// Same id as EEvent.Network_ReEnterGame_Success (EVENT_LOGIN_REENTER_GAME_SUCCESS).
        /// </summary>
        public const int LOAD_SCENE_RECONNECT_SUCCESS = QEventType.EVENT_LOGIN_REENTER_GAME_SUCCESS;
        public const int LevelUp = QEventType.EVENT_LOGIC_PLAYER_LEVEL_UP;
        public const int MAP_ACTOR_SHOW_CHANGE = QEventType.EVENT_MAP_ACTOR_SHOW_CHANGE;
        public const int MAP_CHANGE_ASSIST_PET = QEventType.EVENT_LOGIC_PLAYER_CHANGE_AUXILIARY_PET;
        public const int MAP_CHANGE_CHARACTER_STATE = QEventType.EVENT_LOGIC_CHANGE_PLAYER_STATE;
        public const int MAP_CHANGE_CLOTH = QEventType.EVENT_LOGIC_PLAYER_CHANGE_CLOTHES;
        public const int MAP_CHANGE_GUILD_NAME = QEventType.EVENT_RENAME_GUILD;
        public const int MAP_CHANGE_MONSTER_STATE = QEventType.EVENT_LOGIC_CHANGE_LIGHT_MONSTER_STATE;
        public const int MAP_CHANGE_MONSTER_STATE_PUSH = QEventType.EVENT_UPDATE_RARE_MONSTER_STATE;
        public const int MAP_CHANGE_MOUNT = QEventType.EVENT_LOGIC_PLAYER_CHANGE_MOUNT;
        public const int MAP_CHANGE_SINGLE_WING = QEventType.EVENT_LOGIC_PLAYER_CHANGE_WING;
        public const int MAP_CHANGE_TRANSFORMATION = QEventType.EVENT_MAP_CHANGE_TRANSFORMATION;
        public const int MAP_CHANGE_WEAPON = QEventType.EVENT_LOGIC_PLAYER_CHANGE_WEAPON;
        public const int MAP_CHOOSED_ACTOR = QEventType.EVENT_MAP_CHOOSED_ACTOR;
        public const int MAP_COMPARE_NOTE_RESULT = QEventType.EVENT_MAP_UI_SHOW_HEAD_COMPARE_NOTES;
        public const int MAP_CUTSCENE_OFF = QEventType.EVENT_LOGIC_EXIT_CUTSCENE;
        public const int MAP_CUTSCENE_ON = QEventType.EVENT_LOGIC_ENTER_CUTSCENE;
        public const int MAP_ENTER_CAMERA = QEventType.EVENT_MAP_ENTER_CAMERA;
        public const int MAP_LEADER_CHANGE = QEventType.EVENT_LOGIC_OTHER_TEAM_LEADER_CHANGED;
        public const int MAP_MEMBER_JOINED = QEventType.EVENT_LOGIC_OTHER_TEAM_MEMBER_JOINED;
        public const int MAP_MEMBER_LEAVE = QEventType.EVENT_LOGIC_OTHER_TEAM_MEMBER_LEAVE;
        public const int MAP_MONSTER_APPEAR = QEventType.EVENT_CREATE_RARE_MONSTER_STATE;
        public const int MAP_MONSTER_VANISH = QEventType.EVENT_DELETE_RARE_MONSTER;
        public const int MAP_PRELOADED_CAMERA = QEventType.EVENT_MAP_PRELOADED_CAMERA;
        public const int MAP_SCENE_ENTER_FOV_DONE = QEventType.EVENT_MAP_SCENE_ENTER_DONE;
        public const int MARRY_GUEST_CHANGE = QEventType.EVENT_MARRY_UPDATE_GUEST_HEADINFO;
        public const int MOUNT_OPERATION = QEventType.EVENT_LOGIC_MOUNT_OPERATION;
        public const int MapFightSceneEnterDone = QEventType.EVENT_MAP_POST_ENTER_SCENE;
        /// <summary>
        /// A timer sent again under this id with the same kind, callback and param before it fires
        /// replaces the waiting one, and its delay starts over from full because AddTimer sets left
        /// to delay. With a different param both timers wait and fire.
        /// </summary>
        public const int MoveToNPCTimerEvent = QEventType.EVENT_MOVE_TO_NPCTIMER_EVENT;
        public const int NEW_EVENT_REMIND = QEventType.EVENT_PUSH_NEW_EVENT_REMIND;
        public const int NEW_PLAYER_GUIDE_STEP = QEventType.EVENT_NEW_PLAYER_GUIDE_STEP;
        public const int OTHER_PLAYER_LEAVE = QEventType.EVENT_LOGIC_OTHER_PLAYER_EXIT_SCENE;
        public const int OTHER_PLAYER_MOVE = QEventType.EVENT_LOGIC_OTHER_PLAYER_MOVE;
        public const int OT_PLAYER_INFO = QEventType.EVENT_LOGIC_OTHER_PLAYER_INFO;
        public const int OnRoleAutoMoveEnd = QEventType.EVENT_LOGIC_PLAYER_AUTO_MOVE_END_DEST;
        public const int OnSevenGoalInfoGet = QEventType.EVENT_SEVENGOAL_INIT_SUCCESS;
        public const int OpenPPChannel = QEventType.EVENT_LOGIC_CHAT_OPEN_PRIVATE_CHANNEL;
        /// <summary>
        /// Since these are const ints, PLAYER_AUTO_MOVE_END and FindPathHasArrived hold one value,
        /// and using both as case labels in one switch fails to compile as a duplicate case.
        /// </summary>
        public const int PLAYER_AUTO_MOVE_END = QEventType.EVENT_FIND_PATH_HAS_ARRIVED;
        public const int PLAYER_GUILD_LIST_INFO_UPDATE = QEventType.EVENT_GUILD_PREPARE_SUCCESS;
        public const int PLAYER_GUILD_MASTER_UPDATE = QEventType.EVENT_GUILD_INFO_UPDATE;
        public const int PLAYER_GUILD_MEMBER_INFO_UPDATE = QEventType.EVENT_GUILD_MEMBER_UPDATE;
        public const int PLAYER_GUILD_STATUS_CHANGE = QEventType.EVENT_GUILD_STATUS_UPDATE;
        public const int PLAYER_GUILD_TASK_INFO_UPDATE = QEventType.EVENT_GUILD_TASK_REFRESH;
        public const int PLAYER_GUILD_TASK_STATUS_UPDATE = QEventType.EVENT_GUILD_TASK_STATE_CHANGE;
        public const int PLAYER_GUILD_TASK_UI_UPDATE = QEventType.EVENT_GUILD_TASK_INIT;
        /// <summary>
        /// RemoveTimerEvent matches by id alone, so it drops Event, Handler and Action timers under
        /// this id alike. A due timer removed by an earlier callback in the same frame is skipped,
        /// because Tick checks that it is still in the list before firing it.
        /// </summary>
        public const int PLAYER_HEAD_STATE_TIMER = QEventType.EVENT_PLAYER_HEAD_STATE_TIMER;
        public const int PLAYER_UPDATE_PHYSICAL_POWER = QEventType.CORE_PHYSICALPOWER;
        public const int PREPARE_DESTROY_INTERNAL_DATA = QEventType.EVENT_PREPARE_DESTROY_INTERNAL_DATA;
        /// <summary>
        /// PUSH_RENAME and RenamePush both take EVENT_LOGIC_PLAYER_CHANGE_NAME, so they are one id.
        /// </summary>
        public const int PUSH_RENAME = QEventType.EVENT_LOGIC_PLAYER_CHANGE_NAME;
        public const int PetHead_Enable = QEventType.EVENT_PET_HEAD_ENABLE;
        public const int QUIT_GUILD = QEventType.EVENT_GUILD_QUIT_SUCCESS;
        public const int REFRESH_MAPSCENE_BUTTON_STATE = QEventType.EVENT_REFRESH_MAPSCENE_BUTTON_STATE;
        public const int REFRESH_MONSTER_START = QEventType.EVENT_UPDATE_REFRESH_BTN;
        public const int RENAME_COMPLETE = QEventType.EVENT_RENAME_COMPLETE;
        public const int REQUEST_NEXT_TREASURE_FLOOR = QEventType.EVENT_REQUEST_NEXT_TREASURE_FLOOR;
        public const int ROLE_MOVE_END = QEventType.EVENT_LOGIC_PLAYER_MOVE_END;
        public const int RealPvpMatchedPlayerCountChange = QEventType.EVENT_REAL_PVP_MATCHED_PLAYER_COUNT_CHANGE;
        public const int RefreshFriendList = QEventType.EVENT_UI_FRIEND_REFRESH;
        public const int RefreshMapFunctionIcon = QEventType.EVENT_UI_REFRESH_MAP_FUNCTION_ICON;
        public const int RefreshMapUICombatValue = QEventType.EVENT_UI_REFRESH_COMBAT_EFFECTIVENESS;
        public const int Refresh_Mount_State = QEventType.EVENT_REFRESH_MOUNT_STATE;
        /// <summary>
        /// RemindGuildCamp, SHOW_CAMPFIRE_REMIND and UPDATE_CAMP_FIRE_STATE all take
        /// EVENT_GUILD_CAMP_OPEN_REMIND. A timer sent under SHOW_CAMPFIRE_REMIND and a later one of
        /// the same kind, callback and param sent under UPDATE_CAMP_FIRE_STATE count as one, and
        /// the later replaces the earlier.
        /// </summary>
        public const int RemindGuildCamp = QEventType.EVENT_GUILD_CAMP_OPEN_REMIND;
        public const int RemoveDelEffectReminds = QEventType.EVENT_MAP_REMOVE_REMINDE_EFFECT;
        public const int RemoveLock = QEventType.EVENT_REMOVE_LOCK;
        public const int RenamePush = QEventType.EVENT_LOGIC_PLAYER_CHANGE_NAME;
        public const int SEND_MOUNT_CHANGESTATE_TOSERVER = QEventType.EVENT_SEND_MOUNT_CHANGESTATE_TOSERVER;
        public const int SET_AUTO_GAIN_EXP_PARAM = QEventType.EVENT_SET_AUTO_GAIN_EXP_PARAM;
        public const int SHOW_AUTO_GAIN_EXP_ICON = QEventType.EVENT_SHOW_AUTO_GAIN_EXP_ICON;
        public const int SHOW_BIGEXPRESSION = QEventType.EVENT_SHOW_BIG_EXPRESSION;
        public const int SHOW_CAMPFIRE_REMIND = QEventType.EVENT_GUILD_CAMP_OPEN_REMIND;
        public const int SHOW_OTHER_PLAYER = QEventType.CORE_MAP_SHOW_OTHER_CHARACTER;
        public const int START_AUTOTREASURE = QEventType.EVENT_MAP_AUTO_TREASURE_MAP_START;
        public const int START_MAP_AUTOEXPLORING = QEventType.EVENT_MAP_EXPLORATION_START;
        public const int SYSTEM_UPDATE_TIME = QEventType.EVENT_UI_SYSTEM_TIME;
        public const int SearchFriend = QEventType.EVENT_UI_FRIEND_SEARCH;
        public const int SendQGuildFightBuyTokenRemainder = QEventType.EVENT_SEND_QGUILD_FIGHT_BUY_TOKEN_REMAINDER;
        public const int SendQuickBuySuccess = QEventType.EVENT_SEND_QUICK_BUY_SUCCESS;
        public const int ShowCompareNotes = QEventType.EVENT_SHOW_COMPARE_NOTES;
        public const int ShowMarkRemind = QEventType.EVENT_SHOW_MARK_REMIND;
        public const int ShowMatchState = QEventType.EVENT_MAP_SHOW_MATCH_STATE;
        public const int SwapTeamPosistion = QEventType.EVENT_TEAM_SWAP_POSITION;
        public const int TASK_COUNTTASK_SATISFY_PROGRESS_CHANGE = QEventType.EVENT_TASK_COUNTTASK_SATISFY_PROGRESS_CHANGE;
        /// <summary>
        /// Same id as EventID.UPDATE_CHONGZHI (EVENT_UI_PLAYER_CHONG_ZHI).
        /// </summary>
        public const int TopUpPush = QEventType.EVENT_UI_PLAYER_CHONG_ZHI;
        public const int TopUpVipUpdate = QEventType.EVENT_VIP_LEVEL_CHANG;
        public const int UI_EVENT_CLOSE_GUILD_BREAK_UP = QEventType.EVENT_GUILD_BREAK_UPDATA;
        public const int UI_EVENT_CLOSE_GUILD_MERGE = QEventType.EVENT_GUILD_MERGED_SUCCESS;
        public const int UI_EVENT_GUILD_REFRESH = QEventType.EVENT_GUILD_APPLY_MEMBER_UPDATE;
        public const int UI_EVNET_CLOSE_GUILD_INVITE_MEMBER = QEventType.EVENT_GUILD_INVITE_MEMBER_SUCCESS;
        public const int UI_EVNET_GUILD_MAIN_UI = QEventType.EVENT_GUILD_GET_INFO_SUCCESS;
        public const int UI_OpenTeamRequestMessageBox = QEventType.EVENT_UI_OPEN_TEAM_REQUEST_MESSAGE_BOX;
        public const int UI_UPDATE_COUNTTASK_PROGRESS = QEventType.EVENT_TASK_UPDATE_COUNT_TASK;
        public const int UNLOCK_MAP = QEventType.EVENT_MAP_UNLOCK;
        /// <summary>
        /// Same id as QEvent.MoveUnlockIcon (EVENT_UI_NEW_FUNCTION_UNLOCK_EFFECT).
        /// </summary>
        public const int UPDATE_BUILD_GIRD = QEventType.EVENT_UI_NEW_FUNCTION_UNLOCK_EFFECT;
        public const int UPDATE_CAMP_FIRE_STATE = QEventType.EVENT_GUILD_CAMP_OPEN_REMIND;
        public const int UPDATE_GUILD_EVENT_LIST = QEventType.EVENT_GUILD_EVENT_UPDATE;
        public const int UPDATE_GUILD_LIST = QEventType.EVENT_GUILD_LIST_SUCCESS;
        public const int UPDATE_GUILD_SHOP = QEventType.EVENT_GUILD_SHOP_INFO;
        public const int UPDATE_MAP_MAINTASKUI = QEventType.EVENT_TASK_TIPS_UPDATE_INFO;
        public const int UPDATE_PREPARE_GUILD_UI = QEventType.EVENT_GUILD_PREPARE_LIST_SUCCESS;
        /// <summary>
        /// Same id as EventTypeEnum.GfxSettingChanged (CORE_CHANGE_QUALITY).
        /// </summary>
        public const int UPDATE_QUALITY = QEventType.CORE_CHANGE_QUALITY;
        public const int UPDATE_RESPOND_GUILD = QEventType.EVENT_GUILD_CREATE_SUCCESS;
        public const int UPDATE_TASK_INFODATA = QEventType.EVENT_TASK_UPDATE_INFO;
        public const int UPDATE_TASK_PROGRESS = QEventType.EVENT_UI_UPDATE_TASK_PROCESS;
        /// <summary>
        /// Takes EVENT_LOGIC_TEAM_MEMBER_JOINED, not the EVENT_UPDATE_TEAM_INFO that UpdateTeamInfo
        /// takes, so despite the like names the two go by different QEventType constants.
        /// </summary>
        public const int UPDATE_TEAM_INFO = QEventType.EVENT_LOGIC_TEAM_MEMBER_JOINED;
        public const int UiCanTouch = QEventType.EVENT_UI_CAN_TOUCH;
        public const int UpdataReSetState = QEventType.EVENT_UPDATA_RE_SET_STATE;
        public const int UpdateApplicationTeamList = QEventType.EVENT_TEAM_UPDATE_APPLICATION_LIST;
        public const int UpdateBagFullState = QEventType.EVENT_UI_BAG_UPDATE_FULL_STATE;
        public const int UpdateBlackList = QEventType.EVENT_UI_FRIEND_UPDATE_BLACKLIST;
        public const int UpdateChongzhiInfo = QEventType.EVENT_UI_VIP_UPDATE_INFO_RESPONSE;
        public const int UpdateFriendList = QEventType.EVENT_UI_FRIEND_UPDATE_FRIENDLIST;
        public const int UpdateFunctionBtnOrder = QEventType.EVENT_UPDATE_FUNCTION_BTN_ORDER;
        public const int UpdateHeadInfo = QEventType.EVENT_MAP_UI_UPDATE_HEAD_INFO;
        public const int UpdateInvitationTeamList = QEventType.EVENT_TEAM_UPDATE_INVITATION_LIST;
        public const int UpdateMyTeam = QEventType.EVENT_TEAM_UPDATE_MY_TEAM;
        public const int UpdateMyTeamTag = QEventType.EVENT_TEAM_UPDATE_TEAM_TAG;
        public const int UpdateNearList = QEventType.EVENT_UI_FRIEND_UPDATE_NEAR_LIST;
        /// <summary>
        /// Same id as EventTypeEnum.UpdatePlayerInfoData (EVENT_UI_UPDATE_PLAYER_INFO_DATA).
        /// </summary>
        public const int UpdatePlayerInfo = QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA;
        public const int UpdateSystemInfo = QEventType.EVENT_UI_SYSTEM_INFO;
        public const int UpdateTeamInfo = QEventType.EVENT_UPDATE_TEAM_INFO;
        public const int UpdateTeamOperation = QEventType.EVENT_UPDATE_TEAM_OPERATION;
        public const int UpdateTransformation = QEventType.EVENT_UPDATE_TRANSFORMARIONG;
        public const int Voice_Record_Volume_Change = QEventType.EVENT_LOGIC_CHAT_VOICE_VOLUME;
        public const int WEDDING_WONDERFUL_BOX = QEventType.EVENT_WEDDING_OPEN_BOX;
    }

    /// <summary>
    /// Several names here reuse ids of QEventId names: FRIEND_SELECT_TYPE_BT, BLACK_SELECT_TYPE_BT,
    /// NEAR_SELECT_TYPE_BT and MAN_SELECT_TYPE_BT take the constants of UpdateFriendList,
    /// UpdateBlackList, UpdateNearList and SearchFriend. A send under either name of a pair reaches
    /// the handlers of both.
    /// </summary>
    public static class EventID
    {
        public const int ADD_STAR_SKILLBOOK_RESPONSE = QEventType.EVENT_PET_UPSTAR_SKILLBOOK_SUCCESS;
        public const int Activiy_TimeChange_Check_TimeOut = QEventType.CORE_RECHARGE_ACTIVITY_CUTDOWN;
        public const int BLACK_REMOVE_OK = QEventType.EVENT_UI_FRIEND_REMOVE_BLACK;
        public const int BLACK_SELECT_TYPE_BT = QEventType.EVENT_UI_FRIEND_UPDATE_BLACKLIST;
        public const int COMPOSE_PET_CLICKED = QEventType.EVENT_COMPOSE_PET_CLICKED;
        public const int DECOMPOSE_PET_SPIRIT_RESPONSE = QEventType.EVENT_PET_UPDATE_SPIRIT_INFO;
        public const int DataReady_TimeToShowExtraIcons = QEventType.EVENT_UI_GET_OPEN_RECHARGE_ACTIVITIES;
        public const int EQUIP_PET_SPIRIT_RESPONSE = QEventType.EVENT_PET_EQUIP_SPIRIT_SUCCESS;
        public const int EQUIP_SKILLBOOK_RESPONSE = QEventType.EVENT_PET_EQUIP_SKILLBOOK;
        public const int EVOLVE_PET_RESPONSE = QEventType.EVENT_PET_EVOLUTION_RESULT;
        public const int FRIEND_ADD_BLACK_OK = QEventType.EVENT_UI_FRIEND_ADD_BLACK;
        public const int FRIEND_ADD_OK = QEventType.EVENT_UI_FRIEND_ADD_FRIEND;
        public const int FRIEND_REMOVE_OK = QEventType.EVENT_UI_FRIEND_REMOVE_FRIEND;
        public const int FRIEND_SELECT_TYPE_BT = QEventType.EVENT_UI_FRIEND_UPDATE_FRIENDLIST;
        public const int GET_RECHARGE_RANK_INFO = QEventType.EVENT_UI_RECHARGEBONUS_SHOW_RANK_LIST;
        public const int GOT_VIPReward_FROM_SERVER = QEventType.EVENT_UI_VIP_UPDATE_REWARD_RESPONSE;
        public const int JOYSTICK_REFRESH_PLAYER_POTENTIAL_VALUE = QEventType.EVENT_JOYSTICK_REFRESH_PLAYER_POTENTIAL_VALUE;
        public const int LEVELUP_PET_SPIRIT_RESPONSE = QEventType.EVENT_PET_LEVELUP_SPIRIT;
        public const int MAN_SELECT_TYPE_BT = QEventType.EVENT_UI_FRIEND_SEARCH;
        public const int NEAR_SELECT_TYPE_BT = QEventType.EVENT_UI_FRIEND_UPDATE_NEAR_LIST;
        public const int OPEN_ACHIEVEMENT_PROMPTS_VIEW = QEventType.EVENT_OPEN_ACHIEVEMENT_PROMPTS_VIEW;
        public const int PET_BUY_GRID_RESPONSE = QEventType.EVENT_PET_BUY_GRID_RESPONSE;
        public const int PET_CHANGPLACE = QEventType.EVENT_PET_CHANGPLACE;
        public const int PET_COMPOSE_LIST_CHANGE = QEventType.EVENT_PET_UPDATE_COMPOSE_LIST;
        public const int PET_EVOLVE_LIST_CHANGE = QEventType.EVENT_PET_UPDATE_EVOLVE_LIST;
        /// <summary>
        /// PET_REFRESH_ALL_VIEW, UPDATE_SELECTED_PET and EGameEvent.UpdatePetList all take
        /// EVENT_PET_INIT_PET_LIST, so a send under any of them calls the handlers of all three.
        /// </summary>
        public const int PET_REFRESH_ALL_VIEW = QEventType.EVENT_PET_INIT_PET_LIST;
        public const int PET_REFRESH_INFO = QEventType.EVENT_PET_UPDATE_PET_LIST;
        public const int PET_SOUL_EXCHANGE_RESPONSE = QEventType.EVENT_PET_EXCHANGE_SOUL;
        public const int PET_TARGET_ITEM_REFRESH = QEventType.EVENT_UPDATE_PET_TARGET;
        public const int PET_TARGET_REWARD_CLAIMED = QEventType.EVENT_UPDATE_CLAIM_PET_TARGET_REWARD;
        /// <summary>
        /// One id with QEventDefine.PlayerChange and EventTypes.OnPlayerDataChange, all
        /// EVENT_PLAYER_CHANGE.
        /// </summary>
        public const int PLAYER_BASE_DATA_CHANGED = QEventType.EVENT_PLAYER_CHANGE;
        public const int QUERY_REPRESENTFUND_OPEN_STATE = QEventType.EVENT_UI_RECHARGEBONUS_VERIFY_ACTIVITY;
        public const int REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM = QEventType.EVENT_REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM;
        public const int REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM_FRAMING = QEventType.EVENT_REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM_FRAMING;
        public const int REMIND_UPDATE = QEventType.EVENT_REMIND_UPDATE;
        public const int RechargeBonus_InternalData_Destroy = QEventType.CORE_RECHARGE_BONUS_INTERNAL;
        public const int SET_PET_LOCK_SUCCESS = QEventType.EVENT_PET_UPDATE_LOCK;
        public const int SKILL_BOOK_INFO_CHANGED = QEventType.EVENT_PET_UPDATE_SKILLBOOK_LIST;
        public const int SKILL_XP_BOOK_INFO_CHANGED = QEventType.EVENT_PET_UPDATE_XPBOOK_LIST;
        public const int UNEQUIP_PET_SPIRIT_RESPONSE = QEventType.EVENT_PET_UNEQUIP_SPIRIT_SUCCESS;
        public const int UNEQUIP_SKILLBOOK_RESPONSE = QEventType.EVENT_PET_UNEQUIP_SKILLBOOK;
        public const int UPDATE_CHONGZHI = QEventType.EVENT_UI_PLAYER_CHONG_ZHI;
        public const int UPDATE_COLLECT_CARD = QEventType.EVENT_UPDATE_COLLECT_CARD;
        public const int UPDATE_NEW_REMIND_STATE = QEventType.EVENT_UPDATE_NEW_REMIND_STATE;
        /// <summary>
        /// Same id as EGameEvent.ShowPetInfo and EGameEvent.eEvent_PetRefresh
        /// (EVENT_PET_UPDATE_INFO).
        /// </summary>
        public const int UPDATE_PET_INFO = QEventType.EVENT_PET_UPDATE_INFO;
        public const int UPDATE_PET_NAME_INFO = QEventType.EVENT_PET_CHANGE_NAME;
        public const int UPDATE_SELECTED_DEPOSIT_UN_DEPOSIT_PET = QEventType.EVENT_DEPOSITPET_UPDATESELECTEDPET;
        public const int UPDATE_SELECTED_PET = QEventType.EVENT_PET_INIT_PET_LIST;
        public const int UP_STAR_SKILL_BOOK_INFO_CHANGED = QEventType.EVENT_PET_UPDATE_UPSTAR_SKILLBOOK_LIST;
        /// <summary>
        /// One id with QEventsDefine.QEVENT_RECHARGEACTIVITY_GETRECHARGEACTIVITY and
        /// EUIEventID.QRechargeActivity_GetLimitActivity.
        /// </summary>
        public const int WeekRechage_Enter = QEventType.EVENT_UI_GET_RECHARGE_ACTIVITY_INFO;
        /// <summary>
        /// One id with QEventsDefine.QEVENT_RECHARGEACTIVITY_RECHARGECLAIMREWARD and
        /// EUIEventID.QLimitedTimeRebate_ClaimReward (EVENT_UI_RECHARGE_CLAIM_REWARD).
        /// </summary>
        public const int WeekyRecharge_CliamBtn_CliamSucceed = QEventType.EVENT_UI_RECHARGE_CLAIM_REWARD;
    }

    /// <summary>
    /// QEvent_AgreeApplySucess, QEvent_UIGuildTask_RefreshBox, QEvent_UIGuildTask_TaskChange and
    /// QEvent_UpdateGuildApplyMemberInfo take the same constants as QEventId.GUILD_AGREE_APPLY,
    /// CLAIM_GUILD_REWARD, PLAYER_GUILD_TASK_INFO_UPDATE and UI_EVENT_GUILD_REFRESH, so each pair
    /// is one id.
    /// </summary>
    public static class QEventDefine
    {
        public const int OnBuyMysteryItem = QEventType.EVENT_SECRETSHOP_BUY_ITEM;
        public const int OnFreeCapRegularCheck = QEventType.EVENT_ON_FREE_CAP_REGULAR_CHECK;
        public const int OnFreeCapStatusSync = QEventType.EVENT_EGGSHOP_OPENEGG_FREE_REMAIND;
        public const int OnGetFreeOpenCap = QEventType.EVENT_EGGSHOP_OPENEGG_GET_FREE_CD;
        public const int OnGetMysteryShopInfoData = QEventType.EVENT_SECRETSHOP_INIT_INFO;
        public const int OnOpenEgg = QEventType.EVENT_EGGSHOP_OPENEGG_RESULT;
        public const int OnRefreshMysteryShop = QEventType.EVENT_SECRETSHOP_UPDATE;
        /// <summary>
        /// SendTimerEvent and SendTimerActionEvent take ignoreTimeScale, but SendTimerHandlerEvent
        /// does not, so a Handler timer under this id always counts down by Time.deltaTime and
        /// stands still while Unity's time scale is zero.
        /// </summary>
        public const int OpenCapDelayBlock = QEventType.EVENT_EGGSHOP_ANIM_TIMER;
        public const int PlayerChange = QEventType.EVENT_PLAYER_CHANGE;
        public const int QEvent_AgreeApplySucess = QEventType.EVENT_GUILD_AGREE_APPLY_SUCCESS;
        public const int QEvent_ChoicePetDone = QEventType.EVENT_PET_LIST_CHOICE_DONE;
        public const int QEvent_GuildTaskComplete = QEventType.EVENT_GUILD_TASK_COMPLETE;
        public const int QEvent_Handle_FX_Game = QEventType.EVENT_QEVENT_HANDLE_FX_GAME;
        public const int QEvent_UIGuildTask_RefreshBox = QEventType.EVENT_GUILD_TASK_BOX_REFRESH;
        public const int QEvent_UIGuildTask_TaskChange = QEventType.EVENT_GUILD_TASK_REFRESH;
        public const int QEvent_UpdateAssistCount = QEventType.EVENT_GUARDIAN_UPDATE_ASSIST_COUNT;
        public const int QEvent_UpdateDailyRewardInfo = QEventType.EVENT_GUARDIAN_UPDATE_DAILY_REWARD;
        public const int QEvent_UpdateGuardianNum = QEventType.EVENT_QEVENT_UPDATE_GUARDIAN_NUM;
        public const int QEvent_UpdateGuildApplyMemberInfo = QEventType.EVENT_GUILD_APPLY_MEMBER_UPDATE;
        public const int ReleaseShopData = QEventType.CORE_SHOP_INTERNAL;
        /// <summary>
        /// Same id as emEventType.EVENT_TAB_CHANGE_TRADE (EVENT_MARKET_UPDATE_TAB).
        /// </summary>
        public const int ShowShopPanel = QEventType.EVENT_MARKET_UPDATE_TAB;
        public const int TOTEM_ACTION_FINISH = QEventType.EVENT_UI_TOTEM_NODE_ACTION_FINISHED;
        public const int TOTEM_ANIM_FINISH = QEventType.EVENT_UI_TOTEM_NODE_ANIM_FINISHED;
        public const int TOTEM_IND_FILTERED = QEventType.EVENT_UI_TOTEM_UPDATE_UI;
        public const int TOTEM_LOOP_LEFT = QEventType.EVENT_UI_TOTEM_LOOP_LEFT;
        public const int TOTEM_LOOP_RIGHT = QEventType.EVENT_UI_TOTEM_LOOP_RIGHT;
        public const int TOTEM_UPDATE = QEventType.EVENT_UI_TOTEM_UPDATE_NODE;
        public const int TOTEM_UPDATE_STATUS = QEventType.EVENT_UI_TOTEM_UPDATE_LAYER_STATE;
        public const int UpdateFreeOpenCap = QEventType.EVENT_EGGSHOP_OPENEGG_UPDATE_FREE_CHANCE;
    }

    public static class EEvent
    {
        public const int EternalTower_ShowTerrifyingLimitReward = QEventType.EVENT_ETERNAL_TOWER_LIMIT_REWARD;
        public const int Exploring_MapStart = QEventType.EVENT_MAP_EXPLORATION_START;
        public const int Exploring_RewardClaimed = QEventType.EVENT_MAP_EXPLORATION_REWARD_CLAIMED;
        public const int Fight_DelayCombatEnd = QEventType.EVENT_FIGHT_END_COMBAT_PUSH;
        public const int Fight_DoResetFlag = QEventType.EVENT_FIGHT_DO_RESET_FLAG;
        public const int Fight_EnterInWacher = QEventType.EVENT_FIGHT_WATCHER_ENTER_OR_EXIT;
        public const int Fight_ExitCombat = QEventType.EVENT_FIGHT_EXIT_COMBAT;
        public const int Fight_FakeDeath = QEventType.EVENT_FIGHT_TRIGGER_FAKE_DEATH;
        public const int Fight_NextSelectSkill = QEventType.EVENT_FIGHT_END_ROUND;
        public const int Fight_PassiveSkill = QEventType.EVENT_FIGHT_SYNC_COMBATER_PASSIVE_SKILL;
        public const int Fight_ResumeResponse = QEventType.EVENT_FIGHT_RESUME_RESPONSE;
        public const int Fight_SelectSkillResponse = QEventType.EVENT_FIGHT_SELECT_SKILL;
        public const int Fight_SkillPush = QEventType.EVENT_FIGHT_RECEIVE_PUSH_SKILL;
        public const int Fight_SkillTitle = QEventType.EVENT_FIGHT_SKILL_TITLE;
        public const int Fight_StartRoundHandle = QEventType.EVENT_FIGHT_START_NEXT_WAVE;
        public const int Fight_StartState = QEventType.EVENT_FIGHT_SYNC_COMBAT_STATE;
        public const int Fight_SwapView = QEventType.EVENT_FIGHT_SWAP_VIEW;
        /// <summary>
        /// Timers sent under this name are among those ClearBuffTimer drops; handlers registered
        /// under it stay, since ClearBuffTimer works only on the timer list.
        /// </summary>
        public const int Fight_SyncBuffEffect = QEventType.EVENT_FIGHT_SYNC_BUFF_EFFECT;
        public const int Fight_SyncEventAttackState = QEventType.EVENT_FIGHT_SYNC_EVENT_ATTACK_STATE;
        public const int Fight_UseItemPush = QEventType.EVENT_FIGHT_PUSH_USE_COMBAT_ITEM;
        public const int Fight_UseItemResponse = QEventType.EVENT_FIGHT_USE_COMBAT_ITEM_FAILED;
        public const int Fight_WarningBar = QEventType.EVENT_UI_FIGHT_SHOW_WARNING;
        public const int Guide_FirstCombatEndRoundRequest = QEventType.EVENT_FIRST_COMBAT_ROUND_END;
        /// <summary>
        /// The guild names here share ids with QEventId: Guild_Info_Updata with
        /// PLAYER_GUILD_MASTER_UPDATE, Guild_Member_Science_LevelUp with
        /// GUILD_MEMBER_SCIENCE_UPDATE, Guild_Members_Status_Updata with
        /// PLAYER_GUILD_STATUS_CHANGE, Guild_Shop_Info_Get with UPDATE_GUILD_SHOP and
        /// Guild_Shop_Info_Updata with BUY_SUCCESS.
        /// </summary>
        public const int Guild_Info_Updata = QEventType.EVENT_GUILD_INFO_UPDATE;
        public const int Guild_Member_Science_Data_Get = QEventType.EVENT_GUILD_MEMBER_SCIENCE_DATA_GET;
        public const int Guild_Member_Science_LevelUp = QEventType.EVENT_GUILD_SELFSCIENCE_LEVELUP;
        public const int Guild_Members_Status_Updata = QEventType.EVENT_GUILD_STATUS_UPDATE;
        public const int Guild_Shop_Info_Get = QEventType.EVENT_GUILD_SHOP_INFO;
        public const int Guild_Shop_Info_Updata = QEventType.EVENT_GUILD_SHOP_UPDATE;
        public const int Network_ReEnterGame_Success = QEventType.EVENT_LOGIN_REENTER_GAME_SUCCESS;
        /// <summary>
        /// Same id as QEventId.RefreshMapUICombatValue (EVENT_UI_REFRESH_COMBAT_EFFECTIVENESS).
        /// </summary>
        public const int REQUEST_BATTLE_POWER = QEventType.EVENT_UI_REFRESH_COMBAT_EFFECTIVENESS;
        /// <summary>
        /// A timer sent with count 0 still fires once and is removed, as with count 1: Tick lowers
        /// only counts above zero and then removes a timer whose count is zero. Any negative count
        /// never reaches zero, so that timer repeats until RemoveTimerEvent.
        /// </summary>
        public const int RESULT_CLOSE_UI_DELAY = QEventType.CORE_UI_RESULT_CLOSE;
        public const int Result_OnCombatOver = QEventType.EVENT_UI_FIGHT_OVER;
        public const int Result_OnJumpToOtherLevel = QEventType.EVENT_RESULT_ON_JUMP_TO_OTHER_LEVEL;
        public const int Result_OnPickUpCardStart = QEventType.EVENT_RESULT_PICK_UP_CARD_START;
        public const int Result_OnShowCardTips = QEventType.EVENT_RESULT_SHOW_CARD_TIPS;
        public const int Result_PlayPlayerAnimationDelay = QEventType.EVENT_RESULT_PLAY_PLAYER_ANIMATION_DELAY;
        public const int SET_TOP_VIEW_DEPTH = QEventType.EVENT_SET_TOP_VIEW_DEPTH;
        public const int UI_SelectSkill = QEventType.EVENT_UI_FIGHT_START_SELECT_SKILL;
        public const int UI_WaveIndex = QEventType.EVENT_FIGHT_UPDATE_WAVE;
    }

    /// <summary>
    /// Shares ids with other holders: EGE_EVT_CHAT_PRIVATE_OPEN_PLAYER_PRIVCT with
    /// QEventId.OpenPPChannel and QEventID.CHAT_SHOW_PPchannel, EVENT_COMMON_RESIDENT_TIPS_CLOSE
    /// with emEventType.EVENT_DESTROY_AUTO_PATH_FINDING, and eEvent_MainTaskTarget_RefreshTaskState
    /// with QEventId.UPDATE_TASK_INFODATA.
    /// </summary>
    public static class EGameEvent
    {
        public const int EGE_EVT_CHAT_PRIVATE_OPEN_PLAYER_PRIVCT = QEventType.EVENT_LOGIC_CHAT_OPEN_PRIVATE_CHANNEL;
        public const int EGE_EVT_CHAT_PRIVATE_OPEN_RETRO_UI = QEventType.EVENT_EGE_EVT_CHAT_PRIVATE_OPEN_RETRO_UI;
        public const int EVENT_COMMON_RESIDENT_TIPS_CLOSE = QEventType.EVENT_UI_CLOSE_RESIDENT_TIPS;
        public const int EVENT_FINISH_PLAYERBASICTALK = QEventType.EVENT_FINISH_PLAYERBASICTALK;
        /// <summary>
        /// Same id as EventID.UPDATE_PET_NAME_INFO; PET_PROCECTION_STATUS likewise shares
        /// EVENT_PET_UPDATE_LOCK with EventID.SET_PET_LOCK_SUCCESS.
        /// </summary>
        public const int PET_NAME = QEventType.EVENT_PET_CHANGE_NAME;
        public const int PET_PROCECTION_STATUS = QEventType.EVENT_PET_UPDATE_LOCK;
        public const int PokedexChange = QEventType.EVENT_POKEDEX_PET_UI_UPDATE;
        public const int SORT_PET = QEventType.EVENT_SORT_PET;
        public const int ShowPetInfo = QEventType.EVENT_PET_UPDATE_INFO;
        public const int UpdatePetList = QEventType.EVENT_PET_INIT_PET_LIST;
        public const int eEvent_CheckRefreshTask = QEventType.EVENT_E_EVENT_CHECK_REFRESH_TASK;
        public const int eEvent_MainTaskTarget_RefreshTaskState = QEventType.EVENT_TASK_UPDATE_INFO;
        public const int eEvent_MessageTips_Create = QEventType.EVENT_E_EVENT_MESSAGE_TIPS_CREATE;
        /// <summary>
        /// Same id as ShowPetInfo in this holder, so registering one handler under both names still
        /// adds it once.
        /// </summary>
        public const int eEvent_PetRefresh = QEventType.EVENT_PET_UPDATE_INFO;
        public const int eEvent_RealPvp_UpdateLeftMatchCount = QEventType.EVENT_REAL_PVP_UPDATE_LEFT_MATCH_COUNT;
        public const int eEvent_RealPvp_UpdateMatchState = QEventType.EVENT_REAL_PVP_UPDATE_MATCH_STATE;
        public const int eEvent_RealPvp_UpdateMatchedPlayerCount = QEventType.EVENT_REAL_PVP_UPDATE_MATCHED_PLAYER_COUNT;
        public const int eEvent_RealPvp_UpdatePet = QEventType.EVENT_REAL_PVP_UPDATE_PET;
        public const int eEvent_RealPvp_UpdateRealPvpInfo = QEventType.EVENT_REAL_PVP_UPDATE_INFO;
        public const int eEvent_RealPvp_UpdateState = QEventType.EVENT_REAL_PVP_UPDATE_COUNTDOWN;
        public const int eEvent_UpdateCharacterShowInfo = QEventType.EVENT_UI_SET_SELECT_TITLE_POSITION;
        public const int eGameEvent_GuildChallenge = QEventType.EVENT_E_GAME_EVENT_GUILD_CHALLENGE;
        /// <summary>
        /// Same id as DelayActionType.eHideBtnPk (EVENT_HIDE_BTN_PK): RemoveTimerEvent under either
        /// name drops timers sent under both.
        /// </summary>
        public const int eGameEvent_ShowPKBtn = QEventType.EVENT_HIDE_BTN_PK;
        public const int eGameEvent_TradeItem_Bid_Refresh = QEventType.EVENT_UI_TRADE_UPDATE_LIST;
        public const int eGameEvent_TradeItem_Bid_Result = QEventType.EVENT_UI_TRADE_BID_RESULT;
    }

    /// <summary>
    /// SendEvent keeps nothing for later: an id sent before any handler registers for it, such as
    /// GAME_INITIAL_DONE, returns at once and the send is lost to handlers that register after it.
    /// </summary>
    public static class EEVENTTYPE
    {
        public const int GAME_INITIAL_DONE = QEventType.CORE_GAME_INIT_DONE;
        public const int GAME_VERSION_NOT_SAME = QEventType.CORE_GAME_VERSION_NOT_SAME;
        public const int NETWORK_SPACE_NOT_ENOUGH = QEventType.CORE_SPACE_NOT_ENOUGH;
        public const int RESOURCE_DECOMPRESS_DONE = QEventType.CORE_RESOURCE_DECOMPRESS_DONE;
        public const int RESOURCE_DECOMPRESS_START = QEventType.CORE_RESOURCE_DECOMPRESS_START;
        public const int RESOURCE_DECOMPRESS_ZIP = QEventType.CORE_RESOURCE_DECOMPRESS_ZIP;
        public const int RESOURCE_DOWNLOAD_DONE = QEventType.CORE_RESOURCE_DOWNLOAD_DONE;
        public const int RESOURCE_DOWNLOAD_FILE = QEventType.CORE_RESOURCE_DOWNLOAD_FILE;
        public const int RESOURCE_INITIAL_DONE = QEventType.CORE_RESOURCE_INIT_DONE;
        public const int RESOURCE_NOT_REACH = QEventType.CORE_RESOURCE_NOT_REACH;
        public const int RESOURCE_START_DOWNLOAD = QEventType.CORE_RESOURCE_DOWNLOAD_START;
    }

    public static class EventIndex
    {
        public const int EVENT_Character_ChatOffLine = QEventType.EVENT_LOGIC_OFFLINE_IN_CHAT;
        public const int EVENT_Character_ChatOnLine = QEventType.EVENT_LOGIC_ONLINE_IN_CHAT;
        /// <summary>
        /// An Action timer with a null action, or a Handler timer with a null handler, still counts
        /// down and uses up its count, but fires nothing when due.
        /// </summary>
        public const int EVENT_Timer_CheckChatServer = QEventType.EVENT_RETRY_LOGIN_CHAT_SERVER;
        public const int EVENT_VoiceException = QEventType.EVENT_LOGIC_CHAT_VOICE_ONERROR;
        public const int EVENT_VoiceRecordFin = QEventType.EVENT_LOGIC_CHAT_GET_MY_VOICE;
        public const int EVENT_VoiceTransOK = QEventType.EVENT_LOGIC_CHAT_VOICE_ONTRANS_RESULT;
        public const int Event_Chat_GotHyperLinkInfo = QEventType.EVENT_LOGIC_CHAT_GET_HYPER_LINK_INFO;
        public const int Event_Chat_OtherPlayerRename = QEventType.EVENT_LOGIC_PLAYER_CHAT_CHANGE_NAME;
    }

    public static class QEventsDefine
    {
        public const int QEVENT_MONTHLYCARDCLAIM = QEventType.EVENT_UI_MONTH_CARD_GET_REWARD;
        /// <summary>
        /// Same id as EventID.DataReady_TimeToShowExtraIcons
        /// (EVENT_UI_GET_OPEN_RECHARGE_ACTIVITIES).
        /// </summary>
        public const int QEVENT_RECHARGEACTIVITY_GETEXTRAOPENRECHARGEACTIVITY = QEventType.EVENT_UI_GET_OPEN_RECHARGE_ACTIVITIES;
        public const int QEVENT_RECHARGEACTIVITY_GETRECHARGEACTIVITY = QEventType.EVENT_UI_GET_RECHARGE_ACTIVITY_INFO;
        public const int QEVENT_RECHARGEACTIVITY_RECHARGECLAIMREWARD = QEventType.EVENT_UI_RECHARGE_CLAIM_REWARD;
        public const int QEVENT_RECHARGEACTIVITY_RECHARGEWING = QEventType.EVENT_QEVENT_RECHARGEACTIVITY_RECHARGEWING;
    }

    /// <summary>
    /// A different class from QEventId, since C# names are case sensitive. GUILD_MEMBER_LIST_UPDATE
    /// shares its id with QEventId.PLAYER_GUILD_MEMBER_INFO_UPDATE and
    /// EventTypeEnum.GuildMemberUpdate, and GUILD_SELF_INFO_UPDATE shares its id with
    /// QEventId.GUILD_UPDATA_myselfInfo.
    /// </summary>
    public static class QEventID
    {
        public const int CHAT_SHOW_PPchannel = QEventType.EVENT_LOGIC_CHAT_OPEN_PRIVATE_CHANNEL;
        public const int GUILD_INFO_GOT = QEventType.EVENT_GUILD_GET_INFO_SUCCESS;
        public const int GUILD_MEMBER_LIST_QUERY_GOT = QEventType.EVENT_GUILD_MEMBER_LIST_QUERY_GOT;
        public const int GUILD_MEMBER_LIST_UPDATE = QEventType.EVENT_GUILD_MEMBER_UPDATE;
        public const int GUILD_SELF_INFO_UPDATE = QEventType.EVENT_GUILD_UPDATE_SELFINFO;
    }

    public static class EventTypes
    {
        public const int EternalTowerInfo = QEventType.EVENT_ETERNAL_TOWER_RESULT;
        public const int FloatingText = QEventType.EVENT_FLOATING_TEXT;
        /// <summary>
        /// Same EVENT_PLAYER_CHANGE as EventID.PLAYER_BASE_DATA_CHANGED and
        /// QEventDefine.PlayerChange.
        /// </summary>
        public const int OnPlayerDataChange = QEventType.EVENT_PLAYER_CHANGE;
        public const int RareMonsterCombatEnded = QEventType.EVENT_RARE_MONSTER_COMBAT_ENDED;
        public const int UpdateRareTimerUi = QEventType.EVENT_UPDATE_UI_RARE_MONSTER_STATE;
    }

    public static class EGameLogicCode
    {
        /// <summary>
        /// Same id as EventTypeEnum.UpdateBagData, under which QEquipmentOperationUIController
        /// registers UpdateBagData_Handler. A send under BAG_DATA_CHANGE therefore redraws the worn
        /// items, and also the refine panel when curOperationType is REFINE.
        /// </summary>
        public const int BAG_DATA_CHANGE = QEventType.EVENT_UI_UPDATE_BAG_DATA;
        /// <summary>
        /// Same id as QEventId.BUY_DONATION; GUILD_EVENT likewise shares EVENT_GUILD_EVENT_UPDATE
        /// with QEventId.UPDATE_GUILD_EVENT_LIST.
        /// </summary>
        public const int GUILD_DONATION = QEventType.EVENT_GUILD_DONATION_SUCCESS;
        public const int GUILD_EVENT = QEventType.EVENT_GUILD_EVENT_UPDATE;
        public const int GUILD_EVENT_TYPE = QEventType.EVENT_GUILD_EVENT_TYPE;
    }

    public static class QEvent
    {
        public const int MoveUnlockIcon = QEventType.EVENT_UI_NEW_FUNCTION_UNLOCK_EFFECT;
        public const int NewFunctionUnlock = QEventType.EVENT_UI_NEW_FUNCTION_UNLOCK_UPDATE;
        public const int PushNotice = QEventType.EVENT_GET_NOTICE;
        public const int PushNoticeFly = QEventType.EVENT_GET_NOTICEFLY;
    }

    /// <summary>
    /// Despite the name, a static class of int constants, so its values go straight into
    /// RegisterEvent and SendEvent, as the equipment screen does with UpdateBagData.
    /// </summary>
    public static class EventTypeEnum
    {
        /// <summary>
        /// Same id as QEventId.UPDATE_QUALITY; TaskTipsInfoUpdate and UIFramework_UpdateRemind
        /// likewise share ids with QEventId.UPDATE_MAP_MAINTASKUI and NEW_EVENT_REMIND.
        /// </summary>
        public const int GfxSettingChanged = QEventType.CORE_CHANGE_QUALITY;
        public const int GuildAuditMemberUpdate = QEventType.EVENT_GUILD_APPLY_MEMBER_UPDATE;
        public const int GuildMemberUpdate = QEventType.EVENT_GUILD_MEMBER_UPDATE;
        public const int GuildTaskInfoUpdate = QEventType.EVENT_GUILD_TASK_REFRESH;
        public const int HuntStatusUpdate = QEventType.EVENT_MAP_UPDATE_HUNT_STATUS;
        public const int OnGuildStatusChange = QEventType.EVENT_GUILD_STATUS_UPDATE;
        public const int PokedexShow = QEventType.EVENT_POKEDEX_REMIND;
        public const int TaskDoItNow = QEventType.EVENT_TASK_DO_IT_NOW;
        public const int TaskTipsInfoUpdate = QEventType.EVENT_TASK_TIPS_UPDATE_INFO;
        public const int UIFramework_UpdateRemind = QEventType.EVENT_PUSH_NEW_EVENT_REMIND;
        /// <summary>
        /// The param object comes to the equipment screen's handler exactly as sent, and that
        /// handler passes it on to the player panel and, on the refine operation, to the refine
        /// panel.
        /// </summary>
        public const int UpdateBagData = QEventType.EVENT_UI_UPDATE_BAG_DATA;
        /// <summary>
        /// The equipment screen redraws its purse on QEventType.PLAYER_INFO_CHANGE, a QEventType
        /// constant with another name than the EVENT_UI_UPDATE_PLAYER_INFO_DATA this name takes.
        /// </summary>
        public const int UpdatePlayerInfoData = QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA;
        public const int onGuildTaskFinish = QEventType.EVENT_GUILD_TASK_COMPLETE;
    }

    public static class EUIEventID
    {
        /// <summary>
        /// Same id as EventID.QUERY_REPRESENTFUND_OPEN_STATE
        /// (EVENT_UI_RECHARGEBONUS_VERIFY_ACTIVITY).
        /// </summary>
        public const int QLimitedTimeRebate_ActivityVerified = QEventType.EVENT_UI_RECHARGEBONUS_VERIFY_ACTIVITY;
        public const int QLimitedTimeRebate_ClaimReward = QEventType.EVENT_UI_RECHARGE_CLAIM_REWARD;
        public const int QRechargeActivity_GetLimitActivity = QEventType.EVENT_UI_GET_RECHARGE_ACTIVITY_INFO;
    }

    public static class emEventType
    {
        public const int EVENT_DESTROY_AUTO_PATH_FINDING = QEventType.EVENT_UI_CLOSE_RESIDENT_TIPS;
        public const int EVENT_GET_WING_LIST = QEventType.EVENT_GET_WING_LIST;
        public const int EVENT_TAB_CHANGE_TRADE = QEventType.EVENT_MARKET_UPDATE_TAB;
    }

    public static class EGameEventType
    {
        /// <summary>
        /// Every timer sent under QTimer_Common shares one id, so RemoveTimerEvent(QTimer_Common)
        /// cancels all of them, whatever their kind or callback. A later send replaces a waiting
        /// timer only when kind, callback and param all match; otherwise both wait.
        /// </summary>
        public const int QTimer_Common = QEventType.CORE_DEFAULT;
        public const int SkillNodeOpenSuccess = QEventType.EVENT_UI_SKILL_OPEN_SKILL_NODE;
    }

    public static class QTimerEvent
    {
        /// <summary>
        /// RemoveTimerEvent drops every timer under this id, since it tests the id and nothing
        /// else.
        /// </summary>
        public const int Tiemr_Function5 = QEventType.CORE_CREATE_UI_EFFECT_FINISHED;
    }

    public static class QQuestEventType
    {
        /// <summary>
        /// The SendEvent(id) overload passes null as param, so a handler of UpdateDetail gets null
        /// unless the sender uses the two-argument form.
        /// </summary>
        public const int UpdateDetail = QEventType.EVENT_UPDATE_DETAIL;
    }

    public static class EventTimerTicks
    {
        /// <summary>
        /// Several timers can wait under this id at once when they differ in kind, callback or
        /// param. When more than one is due in a frame, they fire in list order, and a replaced
        /// timer moves to the end because AddTimer appends after removing the old one.
        /// </summary>
        public const int ShowRareMonsterTime = QEventType.EVENT_RARE_MONSTER_TICK_COUNTDOWN;
    }

    public static class timer_event
    {
        /// <summary>
        /// A timer with delay 0 fires on the next Tick, not at once, because AddTimer only queues
        /// it. With count -1, left += 0 keeps it at or below zero, so it fires once per frame.
        /// </summary>
        public const int FastTimerEvents_AnimFx = QEventType.CORE_PLAY_ACTOR_ANIMATION_FX;
        public const int FastTimerEvents_DelaySound = QEventType.EVENT_FAST_TIMER_EVENTS_DELAY_SOUND;
    }

    public static class DelayActionType
    {
        /// <summary>
        /// Shares EVENT_HIDE_BTN_PK with EGameEvent.eGameEvent_ShowPKBtn, so timers and handlers
        /// under the two names are one id.
        /// </summary>
        public const int eHideBtnPk = QEventType.EVENT_HIDE_BTN_PK;
    }

    /// <summary>
    /// SendEvent calls a copy of the handler list: a handler unregistered by an earlier handler
    /// during one send still runs in that send, and one registered during it first runs on the next
    /// send.
    /// </summary>
    public static class EEvents
    {
        public const int ON_CLICK_PET_INFO = QEventType.EVENT_UI_FORMATION_UPDATE_UI;
        public const int ON_FORMATION_INFO_CHANGE = QEventType.EVENT_UI_FORMATION_UPDATE;
        public const int ON_PET_RELEASE_DONE = QEventType.EVENT_UI_FORMATION_DRAG_PET_DONE;
        public const int ON_SELECT_PET_IN_FORMATION = QEventType.EVENT_UI_FORMATION_SELECT_PET;
    }

    public static class QEventTips
    {
        /// <summary>
        /// An id whose handlers have all unregistered keeps an empty list in the dictionary, and
        /// SendEvent returns at once on its zero count.
        /// </summary>
        public const int MapSceneCollectBox = QEventType.EVENT_MAP_SCENE_COLLECT_BOX;
        public const int MapSceneCollectTreasureMap = QEventType.EVENT_MAP_SCENE_COLLECT_TREASURE_MAP;
    }

    /// <summary>
    /// Lets an id be written as X.ToInt() where an int is wanted; as an extension on int itself, it
    /// applies to any int, not only EventTypeEnum ids.
    /// </summary>
    public static class EventTypeEnumExtension
    {
        /// <summary>EventTypeEnum ids are ints already; ToInt() gives the id.</summary>
        public static int ToInt(this int id)
        {
            // EventTypeEnum.UpdateBagData.ToInt() equals EventTypeEnum.UpdateBagData, so wrapping
            // a register or send call in ToInt changes neither the id nor which handlers run.
            return id;
        }
    }
}
