/*
 * Gives int names to the money attribute ids, for code that takes an attribute id as an int.
 */
namespace MELVERIX
{
    /// <summary>Attribute ids of the money kinds (QAttributeType), as QCommon.IsMoneyEnough and the goods names take them.</summary>
    public static class QConstants
    {
        public const int BASE_GOLD = (int)QAttributeType.CFG_ID_GOLD;
        public const int BASE_BLUE_DIAMOND = (int)QAttributeType.CFG_ID_BLUE_DIAMOND;
        public const int BASE_RED_DIAMOND = (int)QAttributeType.CFG_ID_RED_DIAMOND;
        /// <summary>
        /// The chapter diamonds reuse the base diamonds' values, so CHAPTER_BLUE_DIAMOND equals
        /// BASE_BLUE_DIAMOND, and the two can't both be case labels in one switch.
        /// </summary>
        public const int CHAPTER_BLUE_DIAMOND = (int)QAttributeType.CFG_ID_BLUE_DIAMOND;
        public const int CHAPTER_RED_DIAMOND = (int)QAttributeType.CFG_ID_RED_DIAMOND;
        public const int ARENA_POINT = (int)QAttributeType.CFG_ID_ARENA_POINT;
        public const int GLAMOUR_SCORE = (int)QAttributeType.CFG_GLAMOUR;
        public const int GUILD_FIGHT_POINT = (int)QAttributeType.CFG_GUILDFIGHT_POINT;
        public const int BASE_PET_SOUL = (int)QAttributeType.CFG_PET_SOUL;
    }
}
