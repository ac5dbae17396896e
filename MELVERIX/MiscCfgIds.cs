namespace MELVERIX
{
    // Names of MiscCfg rows used by the features. The numbers are this project's rows of the Misc
    // table (Resources/Config/MiscCfg), in a block of their own from 900001 up; a row that does not
    // ship reads as null.

    public partial class MiscCfg
    {
        public enum EMisc
        {
            MAX_GIVE_SCORE_COUNT_PER_DAY = 900001,
            CR_KEY_MAX_COUNT = 900002,
            ADVANCEDPVP_CHAMPION = 900003,
            ADVANCEDPVP_ADVANCESECOND = 900004,
            ADVANCEDPVP_ADVANCETHIRD = 900005,
            ADVANCEDPVP_ADVANCEFORTH = 900006,
        }
    }

    public static class MiscCfgType
    {
        public const int MISCCFG_GUILD_DONATION_MAX = 900011;
        public const int MISCCFG_GUILD_DISMISS_COUNTDOWN_TIME = 900012;
    }

    public static class QMiscCfgKey
    {
        public const int SECRET_SHOP_TIME0 = 900021;
        public const int SECRET_SHOP_TIME1 = 900022;
        public const int FREE_OPEN_CAP_REFRESH_TIME = 900023;
    }

    public static class MISC_CONFIG_ID
    {
        /// <summary>Whether chat voice recording is on (Para1).</summary>
        public const int Voice_Record = 900031;
    }

    public static class QMiscCfg
    {
        public const int CFG_UNLOCK_ANSW_LEVEL = 900041;
    }

    public static class MiscData
    {
        public static class ID
        {
            public const int TASKTIPS_COLOR_OTHER = 900051;
            public const int TASKTIPS_COLOR_TASK = 900052;
            public const int TASKTIPS_COLOR_PROGRESS = 900053;
            public const int TASKTIPS_COLOR_PROGRESS_COMPLETE = 900054;
            public const int GUILD_TASK_REQUIRED_LEVEL = 900055;
        }
    }
}
