/*
 * Gives combat property ids as int constants, most of them cast from QPropertyType so they follow
 * that enum's values.
 */
namespace MELVERIX
{
    /// <summary>Combat property ids (QPropertyType values) a pet's properties are raised by.</summary>
    public static class PropertySerialId
    {
        public const int ATTACK = (int)QPropertyType.ATTACK;
        public const int DEF = (int)QPropertyType.DEFENSE;
        public const int HP = (int)QPropertyType.HP;
        public const int SPEED_ID = (int)QPropertyType.SPEED;
        public const int HIT_ODDS = (int)QPropertyType.HIT;
        public const int DODGE_ODDS = (int)QPropertyType.DODGE;
        public const int CRITICAL_ODDS = (int)QPropertyType.CRITICAL;
        public const int TOUGHNESS_ODDS = (int)QPropertyType.TOUGHNESS;
        public const int PARRY_ODDS = (int)QPropertyType.PARRY;
        public const int WRECK_ODDS = (int)QPropertyType.WRECK;
        public const int CRITITICALDAMAGE = (int)QPropertyType.CRIT_DAMAGE;
        /// <summary>
        /// This id and the next are fixed numbers rather than QPropertyType casts, so a change to
        /// that enum does not move them.
        /// </summary>
        public const int HEALTH_FACTOR = 12;
        public const int HURTVALUE = 13;
    }
}
