/*
 * Gives each subsystem its own names for message ids, with every value taken from a constant in
 * QMessageTable. Request and reply names often share one table entry because QMessageService
 * matches a reply to its request, and to its handlers, by that single id. SendLogicMsg caches a
 * request under the id, and Dispatch clears that entry and runs the handlers registered under the
 * same id. Being const, each name is fixed at compile time and can serve as a switch case label.
 * The values are ints here, but QMessageService casts an id to ushort before sending, so every
 * value must fit in 16 bits.
 */
namespace MELVERIX
{
    /// <summary>Message ids of QChatService, pointing into QMessageTable.</summary>
    public static class ProtoIndexDefine
    {
        /// <summary>
        /// The login request and its reply share one id, so a handler registered under
        /// LOGINCHATSERVER_RS receives the answer to a message sent as LOGINCHATSERVER.
        /// </summary>
        public const int LOGINCHATSERVER = QMessageTable.LOGIN_CHAT_SERVER;
        public const int LOGINCHATSERVER_RS = QMessageTable.LOGIN_CHAT_SERVER;
        public const int SENDCHAT = QMessageTable.SEND_CHAT;
        /// <summary>
        /// Named after the chat push, while the table entry is RECEIVE_CHAT_PUSH, so a search for
        /// one name does not find the other.
        /// </summary>
        public const int PUSH_CHAT = QMessageTable.RECEIVE_CHAT_PUSH;
        public const int GET_CHAT_SOUND = QMessageTable.GET_CHAT_SOUND;
        public const int GET_CHAT_HYPER_LINK_INFO = QMessageTable.GET_CHAT_HYPER_LINK_INFO;
        /// <summary>
        /// RENAMEPUSH and opCodes.RENAME_PUSH take the same table value, so handlers registered
        /// under either name end up in one list for that id. Add keeps both only if the delegates
        /// differ.
        /// </summary>
        public const int RENAMEPUSH = QMessageTable.RENAME_PUSH;
    }

    /// <summary>Message ids of QCommonData, pointing into QMessageTable.</summary>
    public static class Message
    {
        /// <summary>
        /// Both names equal QUICKLY_BUY, so the dispatched reply also removes this request from the
        /// game link's send cache.
        /// </summary>
        public const int MSG_LOGIC_C2S_QUICKLY_BUY_REQUEST = QMessageTable.QUICKLY_BUY;
        public const int MSG_LOGIC_S2C_QUICKLY_BUY_RESPONSE = QMessageTable.QUICKLY_BUY;
        /// <summary>
        /// A push with no request twin in this class. It is used for registering a handler, not for
        /// sending.
        /// </summary>
        public const int MSG_LOGIC_PUSH_TOPUP_RESULT = QMessageTable.TOP_UP_RESULT_PUSH;
        public const int MSG_LOGIC_C2S_GET_WORLDLEVEL_INFO_REQUEST = QMessageTable.GET_WORLD_LEVEL_INFO;
        public const int MSG_LOGIC_S2C_GET_WORLDLEVEL_INFO_RESPONSE = QMessageTable.GET_WORLD_LEVEL_INFO;
        /// <summary>
        /// This request has no response name of its own. The push on the next line is a separate
        /// table entry, and a handler is matched to it only by that entry's value.
        /// </summary>
        public const int MSG_LOGIC_C2S_COMPARE_NOTES_REQUEST = QMessageTable.COMPARE_NOTES;
        public const int MSG_LOGIC_S2C_COMPARE_NOTES_PUSH = QMessageTable.COMPARE_NOTES_PUSH;
        public const int MSG_LOGIC_C2S_REPLY_TO_COMPARE_NOTES_REQUEST = QMessageTable.REPLY_TO_COMPARE_NOTES;
        public const int MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_RESPONSE = QMessageTable.REPLY_TO_COMPARE_NOTES;
        public const int MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_PUSH = QMessageTable.REPLY_TO_COMPARE_NOTES_PUSH;
        /// <summary>
        /// The name here says COMPARE_NOTES_RESULT, while the table entry is
        /// SYNC_COMPARE_NOTES_RESULT_PUSH.
        /// </summary>
        public const int MSG_LOGIC_PUSH_COMPARE_NOTES_RESULT = QMessageTable.SYNC_COMPARE_NOTES_RESULT_PUSH;
        /// <summary>
        /// Only a request name. Nothing in this class names a reply for closing.
        /// </summary>
        public const int MSG_LOGIC_C2S_CLOSE_COMPARE_NOTES_REQUEST = QMessageTable.CLOSE_COMPARE_NOTES;
    }

    /// <summary>Message ids of QFriendData, pointing into QMessageTable.</summary>
    public static class opCodes
    {
        /// <summary>
        /// Each friend action has a _REQUEST and _RESPONSE pair on one table entry, so sending and
        /// registering use the same number. Example: a request sent as ADD_FRIEND_REQUEST is
        /// answered to handlers registered as ADD_FRIEND_RESPONSE.
        /// </summary>
        public const int GET_FRIEND_INFO_REQUEST = QMessageTable.GET_FRIEND_INFO;
        public const int GET_FRIEND_INFO_RESPONSE = QMessageTable.GET_FRIEND_INFO;
        public const int ADD_FRIEND_REQUEST = QMessageTable.ADD_FRIEND;
        public const int ADD_FRIEND_RESPONSE = QMessageTable.ADD_FRIEND;
        public const int ADD_BLACKLIST_REQUEST = QMessageTable.ADD_BLACKLIST;
        public const int ADD_BLACKLIST_RESPONSE = QMessageTable.ADD_BLACKLIST;
        public const int REMOVE_FRIEND_REQUEST = QMessageTable.REMOVE_FRIEND;
        public const int REMOVE_FRIEND_RESPONSE = QMessageTable.REMOVE_FRIEND;
        public const int REMOVE_BLACKLIST_REQUEST = QMessageTable.REMOVE_BLACKLIST;
        public const int REMOVE_BLACKLIST_RESPONSE = QMessageTable.REMOVE_BLACKLIST;
        public const int FIND_FRIEND_REQUEST = QMessageTable.FIND_FRIEND;
        public const int FIND_FRIEND_RESPONSE = QMessageTable.FIND_FRIEND;
        /// <summary>
        /// The friend push has no request twin. Its handlers run whenever the server sends this id.
        /// </summary>
        public const int FRIEND_PUSH = QMessageTable.FRIEND_PUSH;
        public const int RENAME_PUSH = QMessageTable.RENAME_PUSH;
    }

    /// <summary>Message ids of QGuardianData, pointing into QMessageTable.</summary>
    public static class MessageID
    {
        /// <summary>
        /// The guardian names follow the same pattern as the friend names: each Request/Response
        /// pair shares one table entry, so Dispatch clears the cached request of that id when the
        /// reply comes.
        /// </summary>
        public const int GetMapGuardianInfoRequestProtocol = QMessageTable.GET_MAP_GUARDIAN_INFO;
        public const int GetMapGuardianInfoResponseProtocol = QMessageTable.GET_MAP_GUARDIAN_INFO;
        public const int GetMapGuardianDailyRewardInfoRequestProtocol = QMessageTable.GET_MAP_GUARDIAN_DAILY_REWARD_INFO;
        public const int GetMapGuardianDailyRewardInfoResponseProtocol = QMessageTable.GET_MAP_GUARDIAN_DAILY_REWARD_INFO;
        public const int ClaimGuardianDailyEssenceRequestProtoco = QMessageTable.CLAIM_GUARDIAN_DAILY_ESSENCE;
        public const int ClaimGuardianDailyEssenceResponseProtocol = QMessageTable.CLAIM_GUARDIAN_DAILY_ESSENCE;
        public const int GetSpecificGuardianInfoRequestProtocol = QMessageTable.GET_SPECIFIC_GUARDIAN_INFO;
        public const int GetSpecificGuardianInfoResponseProtocol = QMessageTable.GET_SPECIFIC_GUARDIAN_INFO;
        public const int ChallengeMapGuardianRequestProtocol = QMessageTable.CHALLENGE_MAP_GUARDIAN;
        public const int ChallengeMapGuardianResponseProtocol = QMessageTable.CHALLENGE_MAP_GUARDIAN;
        /// <summary>
        /// The team guardian operation has a request and a separate sync push, but no response name
        /// here.
        /// </summary>
        public const int OperateTeamGuadianRequest = QMessageTable.OPERATE_TEAM_GUARDIAN;
        public const int SyncOperateTeamGuadianPush = QMessageTable.SYNC_OPERATE_TEAM_GUARDIAN_PUSH;
    }

    /// <summary>Message ids of QGuildData, pointing into QMessageTable.</summary>
    public static class QMessage
    {
        /// <summary>
        /// One name per table entry. The same constant serves for sending a guild request and for
        /// registering its reply handler.
        /// </summary>
        public const int GET_GUILD_INFO = QMessageTable.GET_GUILD_INFO;
        public const int INVITE_JOIN_GUILD = QMessageTable.INVITE_JOIN_GUILD;
        public const int GET_GUILD_TASK_INFO = QMessageTable.GET_GUILD_TASK_INFO;
        public const int CHANLLENGE_COMBAT_GUILD_TASK = QMessageTable.CHALLENGE_COMBAT_GUILD_TASK;
        public const int NPC_DIALOG = QMessageTable.NPC_DIALOG;
        public const int COLLECT_NPC_ITEM = QMessageTable.COLLECT_NPC_ITEM;
        public const int INVITED_JOIN_GUILD = QMessageTable.INVITED_JOIN_GUILD;
        /// <summary>
        /// The push names below, such as GUILD_STATUS_UPDATE and MERGE_GUILD_PUSH, are registered
        /// for and not sent.
        /// </summary>
        public const int GUILD_STATUS_UPDATE = QMessageTable.GUILD_STATUS_UPDATE;
        public const int MERGE_GUILD_PUSH = QMessageTable.MERGE_GUILD_PUSH;
        public const int CREATE_GUILD_REDPACKET_PUSH = QMessageTable.CREATE_GUILD_REDPACKET_PUSH;
        public const int GET_RED_PACKET = QMessageTable.GET_RED_PACKET;
        public const int RENAME_GUILD = QMessageTable.RENAME_GUILD;
        public const int GUILD_RENAME_PUSH = QMessageTable.GUILD_RENAME_PUSH;
        public const int GET_CAMPFIRE_INFO = QMessageTable.GET_CAMPFIRE_INFO;
        public const int GUILD_CAMPFIRE_PUSH = QMessageTable.GUILD_CAMPFIRE_PUSH;
        public const int CREATE_GUILD = QMessageTable.CREATE_GUILD;
        public const int GET_GUILD_LIST = QMessageTable.GET_GUILD_LIST;
        /// <summary>
        /// The name here is RESPONSE_TO_GUILD, while the table entry is RESPOND_TO_GUILD.
        /// </summary>
        public const int RESPONSE_TO_GUILD = QMessageTable.RESPOND_TO_GUILD;
        public const int APPLY_JOIN_GUILD = QMessageTable.APPLY_JOIN_GUILD;
        public const int GET_GUILD_BASIC_INFO = QMessageTable.GET_GUILD_BASIC_INFO;
        public const int KICK_GUILD_MEMBER = QMessageTable.KICK_GUILD_MEMBER;
        public const int QUIT_GUILD = QMessageTable.QUIT_GUILD;
        public const int AGREE_APPLY_JOIN_GUILD = QMessageTable.AGREE_APPLY_JOIN_GUILD;
        public const int AGREEALL_APPLY_JOIN_GUILD = QMessageTable.AGREE_ALL_APPLY_JOIN_GUILD;
        public const int AGREE_INVITE_JOIN_GUILD = QMessageTable.AGREE_INVITE_JOIN_GUILD;
        public const int CHANG_GUILD_MANIFESTO = QMessageTable.CHANGE_GUILD_MANIFESTO;
        public const int CHANGE_POSITION = QMessageTable.CHANGE_POSITION;
        public const int GUILD_EVENT_PUSH = QMessageTable.GUILD_EVENT_PUSH;
        public const int DISMISS_GUILD = QMessageTable.DISMISS_GUILD;
        public const int MERGE_GUILD = QMessageTable.MERGE_GUILD;
        public const int CANCEL_DISMISS_GUILD = QMessageTable.CANCEL_DISMISS_GUILD;
        public const int RESPOND_MERGE_GUILD = QMessageTable.RESPOND_MERGE_GUILD;
        public const int IMPEACH_PRESIDENT = QMessageTable.IMPEACH_PRESIDENT;
        public const int GET_GUILD_SHOP_INFO = QMessageTable.GET_GUILD_SHOP_INFO;
        public const int BUY_GUILD_SHOP_ITEM = QMessageTable.BUY_GUILD_SHOP_ITEM;
        public const int CONTRIBUTE_TO_GUILD = QMessageTable.CONTRIBUTE_TO_GUILD;
        public const int BLESS_GUILD = QMessageTable.BLESS_GUILD;
        public const int GET_GUILD_EVENT = QMessageTable.GET_GUILD_EVENT;
        public const int GUILD_LEVEL_UP = QMessageTable.GUILD_LEVEL_UP;
        public const int LEVEL_UP_GUILD_SCIENCE = QMessageTable.LEVEL_UP_GUILD_SCIENCE;
        public const int LEVEL_UP_MEMBER_SCIENCE = QMessageTable.LEVEL_UP_MEMBER_SCIENCE;
        public const int COMPLETE_GUILD_TASK = QMessageTable.COMPLETE_GUILD_TASK;
        public const int REFRESH_GUILD_TASK = QMessageTable.REFRESH_GUILD_TASK;
        public const int GUILD_TASK_LEVEL_UP_STAR = QMessageTable.GUILD_TASK_LEVEL_UP_STAR;
        public const int RECEIVE_GUILD_COUNT_REWARD = QMessageTable.RECEIVE_GUILD_COUNT_REWARD;
    }

    /// <summary>Message ids of QRealPVPData, pointing into QMessageTable.</summary>
    public static class MsgDefine
    {
        /// <summary>
        /// All eight names carry the C2L prefix, including the two push ids. Each name serves both
        /// directions, so no _RS twins exist.
        /// </summary>
        public const int C2L_GET_REAL_PVP_STATE = QMessageTable.GET_REAL_PVP_STATE;
        public const int C2L_GET_REAL_PVP_INFO = QMessageTable.GET_REAL_PVP_INFO;
        public const int C2L_CHANGE_REAL_PVP_PET = QMessageTable.CHANGE_REAL_PVP_PET;
        public const int C2L_SWAP_REAL_PVP_POS = QMessageTable.SWAP_REAL_PVP_POS;
        public const int C2L_START_REAL_PVP_MATCH = QMessageTable.START_REAL_PVP_MATCH;
        public const int C2L_CANCEL_REAL_PVP_MATCH = QMessageTable.CANCEL_REAL_PVP_MATCH;
        public const int C2L_REAL_PVP_MATCH_PUSH = QMessageTable.REAL_PVP_MATCH_PUSH;
        public const int C2L_REAL_PVP_STATE_PUSH = QMessageTable.REAL_PVP_STATE_PUSH;
    }

    /// <summary>Message ids of QRechargeBonusData, pointing into QMessageTable.</summary>
    public static class CSID
    {
        /// <summary>
        /// Recharge activity Request/Response names are paired onto one table entry each, like the
        /// friend names.
        /// </summary>
        public const int ClaimRechargeActivityRewardRequest = QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD;
        public const int ClaimRechargeActivityRewardResponse = QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD;
        public const int GetWeeklyRechargeActivityInfoRequest = QMessageTable.GET_WEEKLY_RECHARGE_ACTIVITY_INFO;
        public const int GetWeeklyRechargeActivityResponse = QMessageTable.GET_WEEKLY_RECHARGE_ACTIVITY_INFO;
        public const int AskRechargeActivityIsOpenRequest = QMessageTable.ASK_RECHARGE_ACTIVITY_IS_OPEN;
        public const int AskRechargeActivityIsOpenResponse = QMessageTable.ASK_RECHARGE_ACTIVITY_IS_OPEN;
        public const int GetRechargeActivityRankInfoRequest = QMessageTable.GET_RECHARGE_ACTIVITY_RANK_INFO;
        public const int GetRechargeActivityRankInfoResponse = QMessageTable.GET_RECHARGE_ACTIVITY_RANK_INFO;
        public const int GetOpenRechargeActivitiesRequest = QMessageTable.GET_OPEN_RECHARGE_ACTIVITIES;
        public const int GetOpenRechargeActivitiesResponse = QMessageTable.GET_OPEN_RECHARGE_ACTIVITIES;
        /// <summary>
        /// The only push in this class. It has no request name.
        /// </summary>
        public const int PushMonthCardDay = QMessageTable.MONTH_CARD_DAY_PUSH;
    }

    /// <summary>Message ids of QRefreshMonsterData, QResultData, pointing into QMessageTable.</summary>
    public static class MsgId
    {
        /// <summary>
        /// Only reply and push names. A request sent for one of these must use the same table value
        /// for Dispatch to clear its cache entry when the reply is handled.
        /// </summary>
        public const int kMsgIdChallengeRareMonsterResponse = QMessageTable.CHALLENGE_RARE_MONSTER;
        public const int kMsgIdHasRareMonsterMapPush = QMessageTable.HAS_RARE_MONSTER_MAP_PUSH;
        /// <summary>
        /// The three combat result kinds each have their own table entry, so a handler registered
        /// for one never receives the others.
        /// </summary>
        public const int kMsgIdGetCombatResultResponse = QMessageTable.GET_COMBAT_RESULT;
        public const int kMsgIdGetDemonCombatResultResponse = QMessageTable.GET_DEMON_COMBAT_RESULT;
        public const int kMsgIdGetNianShouCombatResultResponse = QMessageTable.GET_NIAN_SHOU_COMBAT_RESULT;
    }

    /// <summary>Message ids of QShopData, pointing into QMessageTable.</summary>
    public static class ProtoMsgType
    {
        /// <summary>
        /// Only _REQUEST names. Because a reply shares its request's id, the same constant also
        /// serves for registering the reply handler.
        /// </summary>
        public const int GET_MYSTERY_SHOP_REQUEST = QMessageTable.GET_MYSTERY_SHOP;
        public const int BUY_MYSTERY_ITEM_REQUEST = QMessageTable.BUY_MYSTERY_ITEM;
        public const int REFRESH_MYSTERY_SHOP_REQUEST = QMessageTable.REFRESH_MYSTERY_SHOP;
        public const int OPEN_CAPSULE_TOYS_REQUEST = QMessageTable.OPEN_CAPSULE_TOYS;
        public const int GET_FREE_CAP_INFO_REQUEST = QMessageTable.GET_FREE_CAP_INFO;
    }

    /// <summary>Message ids of QTaskDataNew, pointing into QMessageTable.</summary>
    public static class ServiceMessageId
    {
        /// <summary>
        /// The task Request/Response names pair onto shared entries. For example,
        /// CompleteTaskRequest sent through SendLogicMsg is cached under COMPLETE_TASK until the
        /// reply registered as CompleteTaskResponse is dispatched.
        /// </summary>
        public const int GetTaskInfoRequest = QMessageTable.GET_TASK_INFO;
        public const int GetTaskInfoResponse = QMessageTable.GET_TASK_INFO;
        public const int CompleteTaskRequest = QMessageTable.COMPLETE_TASK;
        public const int CompleteTaskResponse = QMessageTable.COMPLETE_TASK;
        public const int StartTaskCombatRequest = QMessageTable.START_TASK_COMBAT;
        public const int StartTaskCombatResponse = QMessageTable.START_TASK_COMBAT;
    }

    /// <summary>Message ids of QTotemController, QTotemData, pointing into QMessageTable.</summary>
    public static class MsgProtoID
    {
        /// <summary>
        /// The magic level and magic node names each pair a request with its reply on one entry.
        /// </summary>
        public const int kGetMagicLevelRequest = QMessageTable.GET_MAGIC_LEVEL;
        public const int kGetMagicLevelResponse = QMessageTable.GET_MAGIC_LEVEL;
        public const int kLightMagicNodeRequest = QMessageTable.LIGHT_MAGIC_NODE;
        public const int kLightMagicNodeResponse = QMessageTable.LIGHT_MAGIC_NODE;
    }

    /// <summary>Message ids of QYPetData, pointing into QMessageTable.</summary>
    public static class LogicMsg
    {
        /// <summary>
        /// The CS and SC suffixes pair the two directions of one table entry each.
        /// </summary>
        public const int MSG_GET_PET_LIST_CS = QMessageTable.GET_PET_LIST;
        public const int MSG_GET_PET_LIST_SC = QMessageTable.GET_PET_LIST;
        public const int MSG_GET_PET_DETAIL_CS = QMessageTable.GET_PET_DETAIL;
        public const int MSG_GET_PET_DETAIL_SC = QMessageTable.GET_PET_DETAIL;
        public const int MSG_CHANGE_PET_PLACE_CS = QMessageTable.CHANGE_PET_PLACE;
        public const int MSG_CHANGE_PET_PLACE_SC = QMessageTable.CHANGE_PET_PLACE;
        /// <summary>
        /// MSG_QUICKLY_BUY_CS maps to PET_QUICKLY_BUY, not to QUICKLY_BUY as
        /// Message.MSG_LOGIC_C2S_QUICKLY_BUY_REQUEST does, so pet and common quick-buy handlers are
        /// kept apart by id.
        /// </summary>
        public const int MSG_QUICKLY_BUY_CS = QMessageTable.PET_QUICKLY_BUY;
        public const int MSG_QUICKLY_BUY_SC = QMessageTable.PET_QUICKLY_BUY;
    }
}

// The callers name these two as ProtoBuf.MsgID and ProtoBuf.CmdID.
namespace ProtoBuf
{
    /// <summary>Message ids of QPetData, QYPlayerInfoData, pointing into QMessageTable.</summary>
    public static class MsgID
    {
        /// <summary>
        /// QMessageTable is qualified with MELVERIX. on every value because this class is declared
        /// in the ProtoBuf namespace, which does not import MELVERIX.
        /// </summary>
        public const int MSG_CHANGE_PROTECTION_LOCK_REQUEST = MELVERIX.QMessageTable.CHANGE_PROTECTION_LOCK;
        public const int MSG_CHANGE_PROTECTION_LOCK_RESPONSE = MELVERIX.QMessageTable.CHANGE_PROTECTION_LOCK;
        public const int MSG_COMPOSE_PET_REQUEST = MELVERIX.QMessageTable.COMPOSE_PET;
        public const int MSG_COMPOSE_PET_RESPONSE = MELVERIX.QMessageTable.COMPOSE_PET;
        public const int MSG_EVOLVE_PET_REQUEST = MELVERIX.QMessageTable.EVOLVE_PET;
        public const int MSG_EVOLVE_PET_RESPONSE = MELVERIX.QMessageTable.EVOLVE_PET;
        public const int MSG_EQUIP_PET_SPIRIT_REQUEST = MELVERIX.QMessageTable.EQUIP_PET_SPIRIT;
        public const int MSG_EQUIP_PET_SPIRIT_RESPONSE = MELVERIX.QMessageTable.EQUIP_PET_SPIRIT;
        public const int MSG_UNEQUIP_PET_SPIRIT_REQUEST = MELVERIX.QMessageTable.UNEQUIP_PET_SPIRIT;
        public const int MSG_UNEQUIP_PET_SPIRIT_RESPONSE = MELVERIX.QMessageTable.UNEQUIP_PET_SPIRIT;
        public const int MSG_DECOMPOSE_PET_SPIRIT_REQUEST = MELVERIX.QMessageTable.DECOMPOSE_PET_SPIRIT;
        public const int MSG_DECOMPOSE_PET_SPIRIT_RESPONSE = MELVERIX.QMessageTable.DECOMPOSE_PET_SPIRIT;
        public const int MSG_LEVELUP_PET_SPIRIT_REQUEST = MELVERIX.QMessageTable.LEVELUP_PET_SPIRIT;
        public const int MSG_LEVELUP_PET_SPIRIT_RESPONSE = MELVERIX.QMessageTable.LEVELUP_PET_SPIRIT;
        public const int MSG_LEVELUP_QUALIFICATION_REQUEST = MELVERIX.QMessageTable.LEVELUP_QUALIFICATION;
        public const int MSG_LEVELUP_QUALIFICATION_RESPONSE = MELVERIX.QMessageTable.LEVELUP_QUALIFICATION;
        public const int MSG_PET_SOUL_EXCHANGE_REQUEST = MELVERIX.QMessageTable.PET_SOUL_EXCHANGE;
        public const int MSG_PET_SOUL_EXCHANGE_RESPONSE = MELVERIX.QMessageTable.PET_SOUL_EXCHANGE;
        public const int MSG_NOT_SAME_PET_SOUL_EXCHANGE_REQUEST = MELVERIX.QMessageTable.NOT_SAME_PET_SOUL_EXCHANGE;
        public const int MSG_NOT_SAME_PET_SOUL_EXCHANGE_RESPONSE = MELVERIX.QMessageTable.NOT_SAME_PET_SOUL_EXCHANGE;
        public const int MSG_CHANGE_PET_NAME_REQUEST = MELVERIX.QMessageTable.CHANGE_PET_NAME;
        public const int MSG_CHANGE_PET_NAME_RESPONSE = MELVERIX.QMessageTable.CHANGE_PET_NAME;
        public const int MSG_EQUIP_SKILLBOOK_REQUEST = MELVERIX.QMessageTable.EQUIP_SKILLBOOK;
        public const int MSG_EQUIP_SKILLBOOK_RESPONSE = MELVERIX.QMessageTable.EQUIP_SKILLBOOK;
        public const int MSG_UNEQUIP_SKILLBOOK_REQUEST = MELVERIX.QMessageTable.UNEQUIP_SKILLBOOK;
        public const int MSG_UNEQUIP_SKILLBOOK_RESPONSE = MELVERIX.QMessageTable.UNEQUIP_SKILLBOOK;
        public const int MSG_ADD_STAR_SKILLBOOK_REQUEST = MELVERIX.QMessageTable.ADD_STAR_SKILLBOOK;
        public const int MSG_ADD_STAR_SKILLBOOK_RESPONSE = MELVERIX.QMessageTable.ADD_STAR_SKILLBOOK;
        public const int MSG_COMPOSE_SKILLBOOK_REQUEST = MELVERIX.QMessageTable.COMPOSE_SKILLBOOK;
        public const int MSG_COMPOSE_SKILLBOOK_RESPONSE = MELVERIX.QMessageTable.COMPOSE_SKILLBOOK;
        public const int MSG_OPEN_PET_TARGET_PANEL_REQUEST = MELVERIX.QMessageTable.OPEN_PET_TARGET_PANEL;
        public const int MSG_OPEN_PET_TARGET_PANEL_RESPONSE = MELVERIX.QMessageTable.OPEN_PET_TARGET_PANEL;
        /// <summary>
        /// The pokedex push has no request twin among the pet names above it.
        /// </summary>
        public const int MSG_POKEDEX_INFO_PUSH = MELVERIX.QMessageTable.POKEDEX_INFO_PUSH;
        /// <summary>
        /// LoginLs and LoginLsResultPush share LOGIN_LS, so the login result reaches handlers
        /// registered under either name.
        /// </summary>
        public const int LoginLs = MELVERIX.QMessageTable.LOGIN_LS;
        public const int LoginLsResultPush = MELVERIX.QMessageTable.LOGIN_LS;
        /// <summary>
        /// These request names have no separate reply constant. The same name is used to register
        /// for the answer.
        /// </summary>
        public const int LoginGs = MELVERIX.QMessageTable.LOGIN_GS;
        public const int GetPlayerList = MELVERIX.QMessageTable.GET_PLAYER_LIST;
        public const int CreatePlayer = MELVERIX.QMessageTable.CREATE_PLAYER;
        public const int EnterGame = MELVERIX.QMessageTable.ENTER_GAME;
        public const int eGetCombatEffectiveness = MELVERIX.QMessageTable.GET_COMBAT_EFFECTIVENESS;
        public const int eGetPlayerInfo = MELVERIX.QMessageTable.GET_PLAYER_INFO;
        public const int ePlayerChangePush = MELVERIX.QMessageTable.PLAYER_CHANGE_PUSH;
        public const int eGetOtherPlayerInfo = MELVERIX.QMessageTable.GET_OTHER_PLAYER_INFO;
        /// <summary>
        /// CHANGE_TALENT has only this Response name here, which also serves as the request id.
        /// </summary>
        public const int eChangeTalentResponse = MELVERIX.QMessageTable.CHANGE_TALENT;
        public const int eGetCombatProperties = MELVERIX.QMessageTable.GET_COMBAT_PROPERTIES;
        public const int eGetPhysicalPowerInfo = MELVERIX.QMessageTable.GET_PHYSICAL_POWER_INFO;
        public const int eEquipFashion = MELVERIX.QMessageTable.EQUIP_FASHION;
        public const int eEquipAuxiliaryPet = MELVERIX.QMessageTable.EQUIP_AUXILIARY_PET;
        public const int eEquipWing = MELVERIX.QMessageTable.EQUIP_WING;
        public const int eEquipMount = MELVERIX.QMessageTable.EQUIP_MOUNT;
        public const int eBuyFashion = MELVERIX.QMessageTable.BUY_FASHION;
        public const int eGetSelfTitleInfo = MELVERIX.QMessageTable.GET_SELF_TITLE_INFO;
        public const int eNoticeSucess = MELVERIX.QMessageTable.NOTICE_SHARE_SUCCESS;
        public const int eClaimSucess = MELVERIX.QMessageTable.CLAIM_SHARE_REWARD;
        public const int eChangeTitlePush = MELVERIX.QMessageTable.CHANGE_TITLE_PUSH;
        public const int eAddTitlePush = MELVERIX.QMessageTable.ADD_TITLE_PUSH;
        public const int eSendBigExpressionPush = MELVERIX.QMessageTable.SEND_BIG_EXPRESSION_PUSH;
        /// <summary>
        /// In the marriage ids from here down, requests and their pushes have separate table
        /// entries, so each push is dispatched only to its own handler list.
        /// </summary>
        public const int eGetMyMarryInfo = MELVERIX.QMessageTable.GET_MY_MARRY_INFO;
        public const int eInviteGuest = MELVERIX.QMessageTable.INVITE_GUEST;
        public const int eGetMyInvitation = MELVERIX.QMessageTable.GET_MY_MARRIAGE_INVITE_INFO;
        public const int exOrderMarriagePush = MELVERIX.QMessageTable.ORDER_MARRIAGE_PUSH;
        public const int eOtherResponseOrder = MELVERIX.QMessageTable.OTHER_RESPONSE_ORDER;
        public const int eOtherResponseOrderPush = MELVERIX.QMessageTable.OTHER_RESPONSE_ORDER_PUSH;
        public const int eInviteGuestPush = MELVERIX.QMessageTable.INVITE_GUEST_PUSH;
        public const int exResponseInviteMarriagePush = MELVERIX.QMessageTable.RESPONSE_INVITE_MARRIAGE_PUSH;
        public const int eConfirmDivorcePush = MELVERIX.QMessageTable.CONFIRM_DIVORCE_PUSH;
        public const int exOtherCancelOrder = MELVERIX.QMessageTable.OTHER_CANCEL_ORDER_PUSH;
    }

    /// <summary>Message ids of QMapController, pointing into QMessageTable.</summary>
    public static class CmdID
    {
        /// <summary>
        /// The only name in this class, a push. There are no request names.
        /// </summary>
        public const int EN_RIDE_MOUNT_PUSH = MELVERIX.QMessageTable.RIDE_MOUNT_PUSH;
    }
}
