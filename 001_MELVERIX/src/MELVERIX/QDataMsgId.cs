namespace MELVERIX
{
    /// <summary>
    /// Ids of the messages sent by the data classes written from their callers (nothing in the
    /// first commit names them). A request and its reply share one id.
    /// </summary>
    public static class QDataMsgId
    {
        public const int GET_BAG = 7001;
        public const int GET_MY_TEAM = 7002;
        public const int QUIT_TEAM = 7003;
        public const int SEND_TEAM_INVITATION = 7004;
        public const int SEND_TEAM_APPLICATION = 7005;
        public const int SEND_TEAM_INVITATION_PUSH = 7006;
        public const int SEND_TEAM_APPLICATION_PUSH = 7007;
        public const int GET_QUICK_TEAM_APPLICATION_LIST = 7008;
        public const int GET_QUICK_TEAM_INVITATION_LIST = 7009;
        public const int SWAP_TEAM_ROW = 7010;
        public const int SWAP_TEAM_CELL = 7011;
        public const int TRANSFER_LEADER = 7012;
        public const int KICK_OUT_MEMBER = 7013;
        public const int REPLACE_TEAM_PET = 7014;
        public const int ENTER_SCENE = 7015;
        public const int GET_MONSTER_NIAN_STATE = 7016;
        public const int PLAYER_MOVE = 7017;
        public const int RIDE_MOUNT = 7018;
        public const int CHANGE_PLAYER_STATE = 7019;
        public const int WATCH_COMBAT = 7020;
        public const int CANCEL_TRANSFORMATION = 7021;
        public const int GET_SEVEN_TARGET = 7022;
        public const int GET_SKILL_INFO = 7023;
        public const int LEVEL_UP_SKILL = 7024;
        public const int OPEN_SKILL_NODE = 7025;
        public const int REFINE_EQUIPMENT = 7026;
        public const int SAVE_EQUIPMENT_REFINEMENT = 7027;
        public const int CHANGE_ACHIEVEMENT = 7028;
        public const int GET_EQUIPPED_GEM_LIST = 7029;
        public const int GET_GEM_LIST = 7030;
        public const int GET_ADVANCED_PVP_INFO = 7031;
        public const int QUERY_OTHER_PLAYER_INFO = 7032;
        public const int REFUSED_TO_BE_QUERIED = 7033;
        public const int GET_CHAPTER_LIST = 7034;
        public const int CHALLENGE_CHAPTER_LEVEL = 7035;
        public const int SWEEP_CHAPTER_LEVEL = 7036;
        public const int RESET_CHALLENGE_COUNT = 7037;
        public const int CITY_RUINS_STATE_PUSH = 7038;
        public const int CHALLENGE_CITY_RUINS = 7039;
        public const int START_MAP_EXPLORATION = 7040;
        public const int CANCEL_MAP_EXPLORATION = 7041;
        public const int CLAIM_EXPLORATION_REWARD = 7042;
        public const int GET_COLLECTION_NPC_LIST = 7043;
        public const int GET_FALLEN_WELFARE_BOX = 7044;
        public const int GET_FALLEN_WELFARE_EXP = 7045;
        public const int OPEN_FALLEN_WELFARE_BOX = 7046;
        public const int GET_VIP_INFO = 7047;
        public const int GET_ACTIVITY_INFO = 7048;
        public const int USE_MATERIAL = 7049;
        public const int GET_MAIL_NUM = 7050;
        public const int GET_BEAST_INFO = 7051;
        public const int BUY_TRADE_ITEM = 7052;
        public const int AUCTION_TRADE_ITEM = 7053;
        public const int GET_TIME_OPEN_ACTIVITY_STATE = 7055;
        public const int TIME_OPEN_ACTIVITY_STATE_PUSH = 7056;
        public const int CLAIM_CHAPTER_STAR_REWARD = 7057;
    }
}
