namespace MELVERIX
{
    /// <summary>ShortcutCfg.Type values (QCommon.QuickJump). Those QShortcutType names are its values; the rest follow from 45.</summary>
    public static class QShortCutConst
    {
        public const int CHAPTER = (int)QShortcutType.CHALLENGE_CHAPTER_LEVEL;
        public const int GUARDIAN = (int)QShortcutType.MAP_GUARDIAN;
        public const int EQUIPMENT = (int)QShortcutType.EQUIPMENT_STRENGTH;
        public const int TOTEM = (int)QShortcutType.MAGIC_LOOP;
        public const int SKILL_UPGRADE = (int)QShortcutType.SKILL_UPGRADE;
        public const int PLAYER_INFO = (int)QShortcutType.PLAYER_INFO;
        public const int PET_INFO = (int)QShortcutType.PET_INFO;
        public const int ACHEIVE = (int)QShortcutType.ACHIEVEMENT;
        public const int LUCKYTRIP = (int)QShortcutType.LUCKYTRIP;
        public const int PET_WAR = (int)QShortcutType.BEAST;
        public const int WORLD_BOSS = (int)QShortcutType.WORLDBOSS;
        public const int DAILY_ACTIVITY = (int)QShortcutType.ACTIVITY;
        public const int ARENA = (int)QShortcutType.ARENA;
        public const int SECRET = (int)QShortcutType.SECRETSHOP;
        public const int RANDOM_MONSTER = (int)QShortcutType.RANDOM_BATTLES;
        public const int Buy_Gold = (int)QShortcutType.GOLDEN_TOUCH;
        public const int EQUIPMENT_REFINE = (int)QShortcutType.EQUIPMENT_Refine;
        public const int RECHARGE = (int)QShortcutType.RECHARGE;
        public const int PVP = (int)QShortcutType.REAL_PVP;
        public const int PVP_LADDER = (int)QShortcutType.PVP_LADDER_REWARD;
        public const int ANSWER_QUESTION = (int)QShortcutType.ANSWER_QUESTION;
        public const int DAEMON = (int)QShortcutType.DAEMON_GUARDIAN;
        public const int TASK = 45;
        public const int LADDER_ARENA = 46;
        public const int WING_UPGRADE = 47;
        public const int FASHION = 48;
        public const int ARENA_PVP = 49;
        public const int TOTEM_FULI = 50;
        public const int DAILY_TRADE = 51;
        public const int WORLD_BOSS_NEW = 52;
        public const int ACTIVITY_SUMMARY = 53;
        public const int REWARD_CENTER = 54;
        public const int TOTEM_CHIP = 55;
        public const int PETSTORAGE = 56;
        public const int MONTH_CARD = 57;
        public const int FRIEND_ADD = 58;
        public const int MONEY_TREE = 59;
        public const int PETWELFARE = 60;
        public const int APPRENTICE_MASTER = 61;
    }
}
