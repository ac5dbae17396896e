/*
 * Gives named integer constants to the shortcut type codes, one per feature screen or system. Code
 * compares a config's type field against them without a cast, which is why they are plain ints
 * rather than an enum. Each number must stay unique, because a duplicate would make two features
 * match the same config rows.
 */
namespace MELVERIX
{
    /// <summary>ShortcutCfg.Type values (QCommon.QuickJump), numbered in the order QuickJump lists them; 19, 20, 28 and 29 are the types it writes as numbers (29 is the secret shop).</summary>
    public static class QShortCutConst
    {
        /// <summary>
        /// Numbering starts at 1; no constant uses 0.
        /// </summary>
        public const int CHAPTER = 1;
        public const int GUARDIAN = 2;
        public const int DAEMON = 3;
        public const int SECRET = 4;
        public const int TOTEM = 5;
        public const int TASK = 6;
        public const int ACHEIVE = 7;
        public const int EQUIPMENT = 8;
        public const int ARENA = 9;
        public const int LADDER_ARENA = 10;
        public const int WING_UPGRADE = 11;
        public const int PLAYER_INFO = 12;
        public const int PET_INFO = 13;
        public const int FASHION = 14;
        public const int LUCKYTRIP = 15;
        public const int PET_WAR = 16;
        public const int ARENA_PVP = 17;
        public const int TOTEM_FULI = 18;
        /// <summary>
        /// The numbers jump from 18 to 21 here. A new constant must not take 19 or 20, or it would
        /// collide with types already used as literals.
        /// </summary>
        public const int WORLD_BOSS = 21;
        public const int DAILY_TRADE = 22;
        public const int WORLD_BOSS_NEW = 23;
        public const int ACTIVITY_SUMMARY = 24;
        public const int REWARD_CENTER = 25;
        public const int PVP = 26;
        public const int TOTEM_CHIP = 27;
        /// <summary>
        /// The numbers jump from 27 to 30 here, leaving 28 and 29 free of names for the same
        /// reason.
        /// </summary>
        public const int RANDOM_MONSTER = 30;
        public const int SKILL_UPGRADE = 31;
        public const int Buy_Gold = 32;
        public const int PETSTORAGE = 33;
        public const int EQUIPMENT_REFINE = 34;
        public const int RECHARGE = 35;
        public const int MONTH_CARD = 36;
        public const int FRIEND_ADD = 37;
        public const int DAILY_ACTIVITY = 38;
        public const int MONEY_TREE = 39;
        public const int PVP_LADDER = 40;
        public const int PETWELFARE = 41;
        public const int ANSWER_QUESTION = 42;
        /// <summary>
        /// 43 is the highest value, so a new type would take 44.
        /// </summary>
        public const int APPRENTICE_MASTER = 43;
    }
}
