/*
 * Renames QMessageTable ids for the data singletons, which pass them both to
 * QMessageService.RegisterMsg and to SendLogicMsg. For example, QCollectionNpcData sends
 * GET_COLLECTION_NPC_LIST and handles the reply on that same id. Each entry is a const copied from
 * a const, so its value is fixed when the calling code is compiled. A new id here needs a matching
 * QMessageTable entry, or the code won't compile.
 */
namespace MELVERIX
{
    /// <summary>
    /// Ids of the messages sent by the data classes. They point into the one table, QMessageTable
    /// (7001-7999); a request and its reply share one id.
    /// </summary>
    public static class QDataMsgId
    {
        /// <summary>
        /// Each entry equals the QMessageTable constant of the same name, so a handler registered
        /// under either name gets the same messages. Renumbering is done in QMessageTable.
        /// </summary>
        public const int GET_BAG = QMessageTable.GET_BAG;
        public const int GET_MY_TEAM = QMessageTable.GET_MY_TEAM;
        public const int QUIT_TEAM = QMessageTable.QUIT_TEAM;
        public const int SEND_TEAM_INVITATION = QMessageTable.SEND_TEAM_INVITATION;
        public const int SEND_TEAM_APPLICATION = QMessageTable.SEND_TEAM_APPLICATION;
        public const int SEND_TEAM_INVITATION_PUSH = QMessageTable.SEND_TEAM_INVITATION_PUSH;
        public const int SEND_TEAM_APPLICATION_PUSH = QMessageTable.SEND_TEAM_APPLICATION_PUSH;
        public const int GET_QUICK_TEAM_APPLICATION_LIST = QMessageTable.GET_QUICK_TEAM_APPLICATION_LIST;
        public const int GET_QUICK_TEAM_INVITATION_LIST = QMessageTable.GET_QUICK_TEAM_INVITATION_LIST;
        public const int SWAP_TEAM_ROW = QMessageTable.SWAP_TEAM_ROW;
        public const int SWAP_TEAM_CELL = QMessageTable.SWAP_TEAM_CELL;
        public const int TRANSFER_LEADER = QMessageTable.TRANSFER_LEADER;
        public const int KICK_OUT_MEMBER = QMessageTable.KICK_OUT_MEMBER;
        public const int REPLACE_TEAM_PET = QMessageTable.REPLACE_TEAM_PET;
        public const int ENTER_SCENE = QMessageTable.ENTER_SCENE;
        public const int GET_MONSTER_NIAN_STATE = QMessageTable.GET_MONSTER_NIAN_STATE;
        public const int PLAYER_MOVE = QMessageTable.PLAYER_MOVE;
        public const int PLAYER_MOVE_PUSH = QMessageTable.PLAYER_MOVE_PUSH;
        public const int OTHER_PLAYER_ENTER_SCENE_PUSH = QMessageTable.OTHER_PLAYER_ENTER_SCENE_PUSH;
        public const int OTHER_PLAYER_EXIT_SCENE_PUSH = QMessageTable.OTHER_PLAYER_EXIT_SCENE_PUSH;
        public const int GET_OFFLINE_EXPLORATION_REWARD = QMessageTable.GET_OFFLINE_EXPLORATION_REWARD;
        public const int GET_UNLOCKED_MAP_LIST = QMessageTable.GET_UNLOCKED_MAP_LIST;
        public const int CHANGE_RARE_MONSTER_STATE_PUSH = QMessageTable.CHANGE_RARE_MONSTER_STATE_PUSH;
        public const int RIDE_MOUNT = QMessageTable.RIDE_MOUNT;
        public const int CHANGE_PLAYER_STATE = QMessageTable.CHANGE_PLAYER_STATE;
        public const int WATCH_COMBAT = QMessageTable.WATCH_COMBAT;
        public const int CANCEL_TRANSFORMATION = QMessageTable.CANCEL_TRANSFORMATION;
        public const int GET_SEVEN_TARGET = QMessageTable.GET_SEVEN_TARGET;
        public const int GET_SKILL_INFO = QMessageTable.GET_SKILL_INFO;
        public const int LEVEL_UP_SKILL = QMessageTable.LEVEL_UP_SKILL;
        public const int OPEN_SKILL_NODE = QMessageTable.OPEN_SKILL_NODE;
        /// <summary>
        /// QEquipmentData registers two handlers on REFINE_EQUIPMENT. One asks for the bag again
        /// and raises UpdatePlayerInfoData; the other asks for the player info again. So one refine
        /// reply starts both requests.
        /// </summary>
        public const int REFINE_EQUIPMENT = QMessageTable.REFINE_EQUIPMENT;
        /// <summary>
        /// SAVE_EQUIPMENT_REFINEMENT and CHANGE_ACHIEVEMENT share QEquipmentData's bag-reload
        /// handler with REFINE_EQUIPMENT, so each of their replies also reloads the bag and raises
        /// UpdatePlayerInfoData.
        /// </summary>
        public const int SAVE_EQUIPMENT_REFINEMENT = QMessageTable.SAVE_EQUIPMENT_REFINEMENT;
        public const int CHANGE_ACHIEVEMENT = QMessageTable.CHANGE_ACHIEVEMENT;
        public const int GET_EQUIPPED_GEM_LIST = QMessageTable.GET_EQUIPPED_GEM_LIST;
        public const int GET_GEM_LIST = QMessageTable.GET_GEM_LIST;
        public const int GET_ADVANCED_PVP_INFO = QMessageTable.GET_ADVANCED_PVP_INFO;
        public const int QUERY_OTHER_PLAYER_INFO = QMessageTable.QUERY_OTHER_PLAYER_INFO;
        public const int REFUSED_TO_BE_QUERIED = QMessageTable.REFUSED_TO_BE_QUERIED;
        public const int GET_CHAPTER_LIST = QMessageTable.GET_CHAPTER_LIST;
        public const int CHALLENGE_CHAPTER_LEVEL = QMessageTable.CHALLENGE_CHAPTER_LEVEL;
        public const int SWEEP_CHAPTER_LEVEL = QMessageTable.SWEEP_CHAPTER_LEVEL;
        public const int RESET_CHALLENGE_COUNT = QMessageTable.RESET_CHALLENGE_COUNT;
        public const int CITY_RUINS_STATE_PUSH = QMessageTable.CITY_RUINS_STATE_PUSH;
        public const int CHALLENGE_CITY_RUINS = QMessageTable.CHALLENGE_CITY_RUINS;
        public const int START_MAP_EXPLORATION = QMessageTable.START_MAP_EXPLORATION;
        public const int CANCEL_MAP_EXPLORATION = QMessageTable.CANCEL_MAP_EXPLORATION;
        public const int CLAIM_EXPLORATION_REWARD = QMessageTable.CLAIM_EXPLORATION_REWARD;
        /// <summary>
        /// QCollectionNpcData sends this id with a map_id and raises COLLECTION_NPC_REFRESH_NPC for
        /// each npc in the reply. It drops any npc whose config id has no CollectionNpcCfg.
        /// </summary>
        public const int GET_COLLECTION_NPC_LIST = QMessageTable.GET_COLLECTION_NPC_LIST;
        public const int GET_FALLEN_WELFARE_BOX = QMessageTable.GET_FALLEN_WELFARE_BOX;
        public const int GET_FALLEN_WELFARE_EXP = QMessageTable.GET_FALLEN_WELFARE_EXP;
        public const int OPEN_FALLEN_WELFARE_BOX = QMessageTable.OPEN_FALLEN_WELFARE_BOX;
        public const int GET_VIP_INFO = QMessageTable.GET_VIP_INFO;
        public const int GET_ACTIVITY_INFO = QMessageTable.GET_ACTIVITY_INFO;
        public const int USE_MATERIAL = QMessageTable.USE_MATERIAL;
        public const int GET_MAIL_NUM = QMessageTable.GET_MAIL_NUM;
        public const int GET_BEAST_INFO = QMessageTable.GET_BEAST_INFO;
        public const int BUY_TRADE_ITEM = QMessageTable.BUY_TRADE_ITEM;
        public const int AUCTION_TRADE_ITEM = QMessageTable.AUCTION_TRADE_ITEM;
        public const int GET_TIME_OPEN_ACTIVITY_STATE = QMessageTable.GET_TIME_OPEN_ACTIVITY_STATE;
        public const int TIME_OPEN_ACTIVITY_STATE_PUSH = QMessageTable.TIME_OPEN_ACTIVITY_STATE_PUSH;
        public const int CLAIM_CHAPTER_STAR_REWARD = QMessageTable.CLAIM_CHAPTER_STAR_REWARD;
    }
}
