/*
 * Maps protobuf enum numbers to C# names in two runs that share one number line. The BUFF_TYPE_
 * run and the run from None to BpCharacter each cover exactly 0 to 29, 32 to 99, 101 to 106 and
 * 111 to 133, so all 254 names fall on 127 values and each value carries exactly two names. Only
 * the number crosses the wire, so either name of a pair reads and writes identically. Code that
 * turns values back into names, switches on them, stores them or keys collections by them has to
 * allow for this pairing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// The contract name and every ProtoEnum Name below are labels used for the schema; an encoded
  /// message holds just the Value number. Renaming a C# member therefore leaves stored and
  /// transmitted data readable. Changing a Value moves that member onto another number and, given
  /// the two runs, into a different pair.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuffType")]
  public enum BuffType
  {
    /// <summary>
    /// Zero is the default of any BuffType field, array slot or new variable, and it is also this
    /// member's value and that of None further down. A BuffType that was never set is therefore
    /// indistinguishable by value from BUFF_TYPE_ATTACK_ADD_HP, so code that must tell "unset"
    /// apart has to track it separately, for instance with a nullable BuffType?.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ATTACK_ADD_HP", Value=0)]
    BUFF_TYPE_ATTACK_ADD_HP = 0,

    /// <summary>
    /// Each BUFF_TYPE_ member equals the second-run member with the same number.
    /// BuffType.BUFF_TYPE_BREAK_OPERATION == BuffType.DoubleExpr is true, since both are 1, and
    /// BUFF_TYPE_STOP likewise equals DoubleCoin at 2. An if/else-if chain that tests
    /// BUFF_TYPE_BREAK_OPERATION first also catches every value written as DoubleExpr, and a later
    /// else-if branch for DoubleExpr is never reached.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_BREAK_OPERATION", Value=1)]
    BUFF_TYPE_BREAK_OPERATION = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_STOP", Value=2)]
    BUFF_TYPE_STOP = 2,

    /// <summary>
    /// The enum has no Flags attribute and its numbers run consecutively, so OR-ing members lands
    /// on some other member rather than on a combination. For example, BUFF_TYPE_BREAK_OPERATION |
    /// BUFF_TYPE_STOP is 1 | 2 = 3, which is this member, and also DoubleDust.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PERCENT_DEFENSE", Value=3)]
    BUFF_TYPE_PERCENT_DEFENSE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_WEAK", Value=4)]
    BUFF_TYPE_WEAK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DIZZY", Value=5)]
    BUFF_TYPE_DIZZY = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_BLEED", Value=6)]
    BUFF_TYPE_BLEED = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_RETURN", Value=7)]
    BUFF_TYPE_RETURN = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_REBIRTH", Value=8)]
    BUFF_TYPE_REBIRTH = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_REDUCE", Value=9)]
    BUFF_TYPE_DAMAGE_REDUCE = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SHIELD_BLOCK_DAMAGE", Value=10)]
    BUFF_TYPE_SHIELD_BLOCK_DAMAGE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CLEAR_BUFF", Value=11)]
    BUFF_TYPE_CLEAR_BUFF = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PERCENT_ATTACK", Value=12)]
    BUFF_TYPE_PERCENT_ATTACK = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SLOWLY", Value=13)]
    BUFF_TYPE_SLOWLY = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_CD_FORROUND", Value=14)]
    BUFF_TYPE_ADD_CD_FORROUND = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PERCENT_SHIELD", Value=15)]
    BUFF_TYPE_PERCENT_SHIELD = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LOWER_DEFENSE", Value=16)]
    BUFF_TYPE_LOWER_DEFENSE = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_RECOVER_HP", Value=17)]
    BUFF_TYPE_RECOVER_HP = 17,

    /// <summary>
    /// The relational operators and CompareTo use the int values, so ordering tests mix the runs
    /// freely. IncreaseApOperation &lt; BUFF_TYPE_IMMEDIATELY_ATTACK_ADD_ENERGY holds because 17
    /// &lt; 18, and a sorted collection keeps the two names of each pair adjacent.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_IMMEDIATELY_ATTACK_ADD_ENERGY", Value=18)]
    BUFF_TYPE_IMMEDIATELY_ATTACK_ADD_ENERGY = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_ATTACK_ADD_HP", Value=19)]
    BUFF_TYPE_CONTINUE_ATTACK_ADD_HP = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_SUB_ARMY_FROZE", Value=20)]
    BUFF_TYPE_CONTINUE_SUB_ARMY_FROZE = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_SUB_ARMY_BY_PERCENT", Value=21)]
    BUFF_TYPE_CONTINUE_SUB_ARMY_BY_PERCENT = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_INSTEAD_BE_ATTACK", Value=22)]
    BUFF_TYPE_INSTEAD_BE_ATTACK = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_REFLECT", Value=23)]
    BUFF_TYPE_DAMAGE_REFLECT = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DEFENSE_ROUND_ADD_ENERGY", Value=24)]
    BUFF_TYPE_DEFENSE_ROUND_ADD_ENERGY = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_MIRACLE_CHANGE_RECOVER_HP", Value=25)]
    BUFF_TYPE_MIRACLE_CHANGE_RECOVER_HP = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SUB_NEXT_COUNT_CD", Value=26)]
    BUFF_TYPE_SUB_NEXT_COUNT_CD = 26,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_CRITICAL_MULITPLE_RATE", Value=27)]
    BUFF_TYPE_ADD_CRITICAL_MULITPLE_RATE = 27,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_ADD_ENERGY", Value=28)]
    BUFF_TYPE_CONTINUE_ADD_ENERGY = 28,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ALL_MIRACLE_ADD_ENERGY", Value=29)]
    BUFF_TYPE_ALL_MIRACLE_ADD_ENERGY = 29,

    /// <summary>
    /// Numbering skips from 29 to 32, so 30 and 31 have no name in either run. The int-based enum
    /// still holds them: (BuffType)30 compiles, Enum.IsDefined(typeof(BuffType), 30) is false, and
    /// ToString() on that value yields "30".
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CALCULATE_DAMAGE_CN", Value=32)]
    BUFF_TYPE_CALCULATE_DAMAGE_CN = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SUCK_HP", Value=33)]
    BUFF_TYPE_SUCK_HP = 33,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_MISS_PERCENT", Value=34)]
    BUFF_TYPE_ADD_MISS_PERCENT = 34,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TAKEN_DAMAGE", Value=35)]
    BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TAKEN_DAMAGE = 35,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TO_OTHERS", Value=36)]
    BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TO_OTHERS = 36,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FAKE_DERVICE", Value=37)]
    BUFF_TYPE_FAKE_DERVICE = 37,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_MIRACLE_CD_ROUND_HP_RECOVER", Value=38)]
    BUFF_TYPE_MIRACLE_CD_ROUND_HP_RECOVER = 38,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_SUB_ARMY_BY_VALUE", Value=39)]
    BUFF_TYPE_CONTINUE_SUB_ARMY_BY_VALUE = 39,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PERCENT_HP", Value=40)]
    BUFF_TYPE_PERCENT_HP = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_NUCLEAR_BLAST", Value=41)]
    BUFF_TYPE_NUCLEAR_BLAST = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_POSION_VALUE_DEPEND_ATTACK", Value=42)]
    BUFF_TYPE_POSION_VALUE_DEPEND_ATTACK = 42,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ATTACK_ADD_CD", Value=43)]
    BUFF_TYPE_ATTACK_ADD_CD = 43,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_HP_ROUND_RECOVER", Value=44)]
    BUFF_TYPE_LEVEL_HP_ROUND_RECOVER = 44,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_HP", Value=45)]
    BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_HP = 45,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_HP", Value=46)]
    BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_HP = 46,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_ENERGY", Value=47)]
    BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_ENERGY = 47,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_ENERGY", Value=48)]
    BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_ENERGY = 48,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_SHIELD_PERCENT", Value=49)]
    BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_SHIELD_PERCENT = 49,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_RECOVER_HP", Value=50)]
    BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_RECOVER_HP = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_RECOVER_HP", Value=51)]
    BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_RECOVER_HP = 51,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_CLEAR_HARMFUL_BUFF", Value=52)]
    BUFF_TYPE_LEVEL_CLEAR_HARMFUL_BUFF = 52,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LEVEL_EVERY_ROUND_ADD_CD", Value=53)]
    BUFF_TYPE_LEVEL_EVERY_ROUND_ADD_CD = 53,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LOWER_DEFENSE_BY_ROUND", Value=54)]
    BUFF_TYPE_LOWER_DEFENSE_BY_ROUND = 54,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FIXED_SLOWLY", Value=55)]
    BUFF_TYPE_FIXED_SLOWLY = 55,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_SLOWLY_BY_ROUND", Value=56)]
    BUFF_TYPE_SLOWLY_BY_ROUND = 56,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CD_TWISTING_BY_ROUND", Value=57)]
    BUFF_TYPE_CD_TWISTING_BY_ROUND = 57,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FIRE_BY_ROUND", Value=58)]
    BUFF_TYPE_FIRE_BY_ROUND = 58,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONFUSE", Value=59)]
    BUFF_TYPE_CONFUSE = 59,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CHANGE_HIT_RATE", Value=60)]
    BUFF_TYPE_CHANGE_HIT_RATE = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_POSITION_POWERUP_RATE", Value=61)]
    BUFF_TYPE_POSITION_POWERUP_RATE = 61,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DEVIATION", Value=62)]
    BUFF_TYPE_DEVIATION = 62,

    /// <summary>
    /// Storing a BuffType as its int and casting it back keeps the value but not the spelling.
    /// (int)BuffType.BUFF_TYPE_CLEAR_ALL_BUFFS is 63, and (BuffType)63 is equally BpRoom, so after
    /// such a round trip nothing shows which run a value was written from.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CLEAR_ALL_BUFFS", Value=63)]
    BUFF_TYPE_CLEAR_ALL_BUFFS = 63,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_DEFENSE", Value=64)]
    BUFF_TYPE_ADD_DEFENSE = 64,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_ATTACK", Value=65)]
    BUFF_TYPE_ADD_ATTACK = 65,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_HARMFUL", Value=66)]
    BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_HARMFUL = 66,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_AFIT", Value=67)]
    BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_AFIT = 67,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DELAY_ATTACK", Value=68)]
    BUFF_TYPE_DELAY_ATTACK = 68,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LOWER_SPEED", Value=69)]
    BUFF_TYPE_LOWER_SPEED = 69,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_SPEED", Value=70)]
    BUFF_TYPE_ADD_SPEED = 70,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREAT", Value=71)]
    BUFF_TYPE_TREAT = 71,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_BLINK", Value=72)]
    BUFF_TYPE_BLINK = 72,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_REFRACT", Value=73)]
    BUFF_TYPE_REFRACT = 73,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_BLOODSUCKING", Value=74)]
    BUFF_TYPE_BLOODSUCKING = 74,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_HURT_PER_ROUND", Value=75)]
    BUFF_TYPE_HURT_PER_ROUND = 75,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_POISONING", Value=76)]
    BUFF_TYPE_POISONING = 76,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CLEAR_PROTECT", Value=77)]
    BUFF_TYPE_CLEAR_PROTECT = 77,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_CLEAR_BUFF", Value=78)]
    BUFF_TYPE_DAMAGE_CLEAR_BUFF = 78,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_BEFORE_ATK_ADD_BUFF", Value=79)]
    BUFF_TYPE_BEFORE_ATK_ADD_BUFF = 79,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_ADD_BUFF_NOTLAST_ROUND", Value=80)]
    BUFF_TYPE_DAMAGE_ADD_BUFF_NOTLAST_ROUND = 80,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONVERT_DURATION_BUFF", Value=81)]
    BUFF_TYPE_CONVERT_DURATION_BUFF = 81,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_OVERLAP", Value=82)]
    BUFF_TYPE_OVERLAP = 82,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_EXCEED_NUMBER_ADD_ENERGY", Value=83)]
    BUFF_TYPE_EXCEED_NUMBER_ADD_ENERGY = 83,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_EXCEED_NUMBER_ADD_HP", Value=84)]
    BUFF_TYPE_EXCEED_NUMBER_ADD_HP = 84,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ADD_HP_ENERGY_BUFF", Value=85)]
    BUFF_TYPE_ADD_HP_ENERGY_BUFF = 85,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTROL_PET", Value=86)]
    BUFF_TYPE_CONTROL_PET = 86,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DISEASES", Value=87)]
    BUFF_TYPE_DISEASES = 87,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DIE_RESTITUTION", Value=88)]
    BUFF_TYPE_DIE_RESTITUTION = 88,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DIE_RESTITUTION_DISAPPEAR", Value=89)]
    BUFF_TYPE_DIE_RESTITUTION_DISAPPEAR = 89,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DIE_RESTITUTION_EXPLODE", Value=90)]
    BUFF_TYPE_DIE_RESTITUTION_EXPLODE = 90,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ELECTRICAL_SHOCK", Value=91)]
    BUFF_TYPE_ELECTRICAL_SHOCK = 91,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_LOWER_DAMEGE_BY_ROUND", Value=92)]
    BUFF_TYPE_LOWER_DAMEGE_BY_ROUND = 92,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CLEAR_DEBUFF", Value=93)]
    BUFF_TYPE_CLEAR_DEBUFF = 93,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_POWER_UP", Value=94)]
    BUFF_TYPE_DAMAGE_POWER_UP = 94,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_RECOVER_ENERGY", Value=95)]
    BUFF_TYPE_RECOVER_ENERGY = 95,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DAMAGE_HEALTA", Value=96)]
    BUFF_TYPE_DAMAGE_HEALTA = 96,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DISABLE_HEALTH_HEAL", Value=97)]
    BUFF_TYPE_DISABLE_HEALTH_HEAL = 97,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PERCENT_ATTACK_IMMEDIATELY", Value=98)]
    BUFF_TYPE_PERCENT_ATTACK_IMMEDIATELY = 98,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PER_HP_REDUCE_DAMAGE", Value=99)]
    BUFF_TYPE_PER_HP_REDUCE_DAMAGE = 99,

    /// <summary>
    /// Another gap: 99 is followed by 101, leaving 100 unnamed in both runs. A loop that walks 0 to
    /// 133 and casts each number to BuffType meets seven values that Enum.IsDefined rejects: 30,
    /// 31, 100 and 107 to 110. Enum.TryParse&lt;BuffType&gt;("100", out v) still succeeds, because
    /// numeric strings parse to any int.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONSUME_OTHERS_BUFF_ADD_ADD_DAMAGE", Value=101)]
    BUFF_TYPE_CONSUME_OTHERS_BUFF_ADD_ADD_DAMAGE = 101,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONSUME_DEBUFF_ADD_ATTACK", Value=102)]
    BUFF_TYPE_CONSUME_DEBUFF_ADD_ATTACK = 102,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_PER_ROUND_ADD_HEALTA", Value=103)]
    BUFF_TYPE_PER_ROUND_ADD_HEALTA = 103,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FAKE_DEAD_CD3", Value=104)]
    BUFF_TYPE_FAKE_DEAD_CD3 = 104,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DEFENSE_ADD_BUFF", Value=105)]
    BUFF_TYPE_DEFENSE_ADD_BUFF = 105,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DEFENSE_ADD_BUFF_NOTLAST_ROUND", Value=106)]
    BUFF_TYPE_DEFENSE_ADD_BUFF_NOTLAST_ROUND = 106,

    /// <summary>
    /// Numbers jump from 106 to 111 here, so 107 through 110 stay unnamed. With this last jump, the
    /// first run's values are 0–29, 32–99, 101–106 and 111–133, which is 30 + 68 + 6 + 23 = 127
    /// members. The second run lists exactly the same numbers, and that is what keeps every value
    /// paired.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_BUPIAO", Value=111)]
    BUFF_TYPE_TREASURE_BUPIAO = 111,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_MOUSQUITOAO", Value=112)]
    BUFF_TYPE_TREASURE_MOUSQUITOAO = 112,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_PAOTAIAO", Value=113)]
    BUFF_TYPE_TREASURE_PAOTAIAO = 113,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_ZHUGE", Value=114)]
    BUFF_TYPE_TREASURE_ZHUGE = 114,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_HONGFENG", Value=115)]
    BUFF_TYPE_TREASURE_HONGFENG = 115,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_MONINGKENG", Value=116)]
    BUFF_TYPE_TREASURE_MONINGKENG = 116,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_DUOSHIKUI", Value=117)]
    BUFF_TYPE_TREASURE_DUOSHIKUI = 117,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_TREASURE_DIAN", Value=118)]
    BUFF_TYPE_TREASURE_DIAN = 118,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_NATURAL_MIRACLE", Value=119)]
    BUFF_TYPE_NATURAL_MIRACLE = 119,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ATTACK_TREASURE_HONGFENG", Value=120)]
    BUFF_TYPE_ATTACK_TREASURE_HONGFENG = 120,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_ATTACK_TREASURE_MONINGKENG", Value=121)]
    BUFF_TYPE_ATTACK_TREASURE_MONINGKENG = 121,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_STIFF", Value=122)]
    BUFF_TYPE_STIFF = 122,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CONTINUE_NATURAL_ADD_HP", Value=123)]
    BUFF_TYPE_CONTINUE_NATURAL_ADD_HP = 123,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FAKE_DIE", Value=124)]
    BUFF_TYPE_FAKE_DIE = 124,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_MIDDLE_DURATION_SPLIT", Value=125)]
    BUFF_TYPE_MIDDLE_DURATION_SPLIT = 125,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_COUNT_CLEAR_BUFF", Value=126)]
    BUFF_TYPE_COUNT_CLEAR_BUFF = 126,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_EXPLODE_NEXT_HARMFUL_BUFF", Value=127)]
    BUFF_TYPE_EXPLODE_NEXT_HARMFUL_BUFF = 127,

    /// <summary>
    /// From 128 up, the varint that carries the number takes two bytes instead of one. 128 is
    /// written as 0x80 0x01 and 133 as 0x85 0x01, while every value up to 127 fits in a single
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_AVOID_IMMEDIATE_SKILL", Value=128)]
    BUFF_TYPE_AVOID_IMMEDIATE_SKILL = 128,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FLY_HEIGHT", Value=129)]
    BUFF_TYPE_FLY_HEIGHT = 129,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_DARKNESS", Value=130)]
    BUFF_TYPE_DARKNESS = 130,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FAKE_SHIELD", Value=131)]
    BUFF_TYPE_FAKE_SHIELD = 131,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_FAKE_SHIELD_EXPLODE", Value=132)]
    BUFF_TYPE_FAKE_SHIELD_EXPLODE = 132,

    /// <summary>
    /// 133 is the highest number either run uses and the last member of the BUFF_TYPE_ run. Its
    /// partner, BpCharacter, closes the second run with the same number, so the largest defined
    /// value is 133 under both names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TYPE_CANNOT_SKILL_ENERGY", Value=133)]
    BUFF_TYPE_CANNOT_SKILL_ENERGY = 133,

    /// <summary>
    /// The second run restarts at 0, so from here on every member is an alias of a BUFF_TYPE_
    /// member above. C# allows duplicate enum values, but a switch over BuffType cannot list both
    /// names of a pair as case labels, because two labels with the same constant value do not
    /// compile. A case for None is the same case as one for BUFF_TYPE_ATTACK_ADD_HP.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"DoubleExpr", Value=1)]
    DoubleExpr = 1,

    /// <summary>
    /// Pairs also collide as keys. A Dictionary&lt;BuffType, T&gt; given DoubleCoin after
    /// BUFF_TYPE_STOP throws on Add, or overwrites through the indexer, because both keys are 2. A
    /// HashSet&lt;BuffType&gt; holding both reports a Count of 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DoubleCoin", Value=2)]
    DoubleCoin = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"DoubleDust", Value=3)]
    DoubleDust = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"BuySuccessSale", Value=4)]
    BuySuccessSale = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"DungeonCutExchange", Value=5)]
    DungeonCutExchange = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"AcademyCutExchange", Value=6)]
    AcademyCutExchange = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseDeposit", Value=7)]
    IncreaseDeposit = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseLoan", Value=8)]
    IncreaseLoan = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"EconomyCutDeposit", Value=9)]
    EconomyCutDeposit = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"EconomyCutDebt", Value=10)]
    EconomyCutDebt = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"EconomyCutLoan", Value=11)]
    EconomyCutLoan = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"TransferTax", Value=12)]
    TransferTax = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseBulletInside", Value=13)]
    IncreaseBulletInside = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseBulletOutside", Value=14)]
    IncreaseBulletOutside = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseBulletFrenzy", Value=15)]
    IncreaseBulletFrenzy = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseApExped", Value=16)]
    IncreaseApExped = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseApOperation", Value=17)]
    IncreaseApOperation = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseApOperationShop", Value=18)]
    IncreaseApOperationShop = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCoinKillEnemy", Value=19)]
    IncreaseCoinKillEnemy = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCoinBeKilled", Value=20)]
    IncreaseCoinBeKilled = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCoinExped", Value=21)]
    IncreaseCoinExped = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCoinOperation", Value=22)]
    IncreaseCoinOperation = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpKillEnemy", Value=23)]
    IncreaseExpKillEnemy = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpAreaReward", Value=24)]
    IncreaseExpAreaReward = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpPass", Value=25)]
    IncreaseExpPass = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpMedicine", Value=26)]
    IncreaseExpMedicine = 26,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpTree1", Value=27)]
    IncreaseExpTree1 = 27,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpTree2", Value=28)]
    IncreaseExpTree2 = 28,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExpTree3", Value=29)]
    IncreaseExpTree3 = 29,

    /// <summary>
    /// Like the first run, this one jumps from 29 to 32, so the pairing continues unbroken.
    /// CutFriendshipOverTime1 shares 32 with BUFF_TYPE_CALCULATE_DAMAGE_CN, and
    /// CutFriendshipKillEnemy shares 35 with BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TAKEN_DAMAGE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipOverTime1", Value=32)]
    CutFriendshipOverTime1 = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipOverTime2", Value=33)]
    CutFriendshipOverTime2 = 33,

    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipOverTime3", Value=34)]
    CutFriendshipOverTime3 = 34,

    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipKillEnemy", Value=35)]
    CutFriendshipKillEnemy = 35,

    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipBeKilled1", Value=36)]
    CutFriendshipBeKilled1 = 36,

    [global::ProtoBuf.ProtoEnum(Name=@"CutFriendshipBeKilled2", Value=37)]
    CutFriendshipBeKilled2 = 37,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseDmgReceived", Value=38)]
    IncreaseDmgReceived = 38,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseDmgReceived2", Value=39)]
    IncreaseDmgReceived2 = 39,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseDef", Value=40)]
    IncreaseDef = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseAtk", Value=41)]
    IncreaseAtk = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseExplore", Value=42)]
    IncreaseExplore = 42,

    [global::ProtoBuf.ProtoEnum(Name=@"CoefFriendship8", Value=43)]
    CoefFriendship8 = 43,

    [global::ProtoBuf.ProtoEnum(Name=@"CoefFriendship9", Value=44)]
    CoefFriendship9 = 44,

    /// <summary>
    /// Enum.GetNames returns all 254 names, and Enum.GetValues returns one entry per name, so every
    /// value appears twice in it. Code that fills a list or counts members from GetValues gets 254
    /// items and needs Distinct() to reach the 127 numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GrandSecretary", Value=45)]
    GrandSecretary = 45,

    [global::ProtoBuf.ProtoEnum(Name=@"ResidentLogin", Value=46)]
    ResidentLogin = 46,

    [global::ProtoBuf.ProtoEnum(Name=@"EnemyLogin", Value=47)]
    EnemyLogin = 47,

    [global::ProtoBuf.ProtoEnum(Name=@"RarityCoef", Value=48)]
    RarityCoef = 48,

    [global::ProtoBuf.ProtoEnum(Name=@"RarityCoef2", Value=49)]
    RarityCoef2 = 49,

    [global::ProtoBuf.ProtoEnum(Name=@"Fatigue", Value=50)]
    Fatigue = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"OpContributionCoef", Value=51)]
    OpContributionCoef = 51,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseMaterial", Value=52)]
    IncreaseMaterial = 52,

    [global::ProtoBuf.ProtoEnum(Name=@"ExpCoefPerGain", Value=53)]
    ExpCoefPerGain = 53,

    /// <summary>
    /// Turning a value back into text is ambiguous for every pair. ToString() on 54, whether it was
    /// written ByPass1 or BUFF_TYPE_LOWER_DEFENSE_BY_ROUND, may print either name, and .NET does
    /// not guarantee which one. Logs and UI text built from ToString() can therefore show a name
    /// from the other run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ByPass1", Value=54)]
    ByPass1 = 54,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchIncome", Value=55)]
    MerchIncome = 55,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchExchange", Value=56)]
    MerchExchange = 56,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchMonopoly", Value=57)]
    MerchMonopoly = 57,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchLoanInterest", Value=58)]
    MerchLoanInterest = 58,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchDuty", Value=59)]
    MerchDuty = 59,

    [global::ProtoBuf.ProtoEnum(Name=@"MerchApCost", Value=60)]
    MerchApCost = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"CoefUnlockEnhance", Value=61)]
    CoefUnlockEnhance = 61,

    /// <summary>
    /// Parsing text has no such ambiguity. Enum.Parse(typeof(BuffType), "BpPoint") gives 62, which
    /// compares equal to BUFF_TYPE_DEVIATION. Because each ProtoEnum Name string matches its C#
    /// identifier, a schema name parses to the same value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpPoint", Value=62)]
    BpPoint = 62,

    [global::ProtoBuf.ProtoEnum(Name=@"BpRoom", Value=63)]
    BpRoom = 63,

    [global::ProtoBuf.ProtoEnum(Name=@"BpFactory", Value=64)]
    BpFactory = 64,

    [global::ProtoBuf.ProtoEnum(Name=@"BpDormitory", Value=65)]
    BpDormitory = 65,

    [global::ProtoBuf.ProtoEnum(Name=@"BpTaxOffice", Value=66)]
    BpTaxOffice = 66,

    [global::ProtoBuf.ProtoEnum(Name=@"BpFarmland", Value=67)]
    BpFarmland = 67,

    [global::ProtoBuf.ProtoEnum(Name=@"BpQuarry", Value=68)]
    BpQuarry = 68,

    [global::ProtoBuf.ProtoEnum(Name=@"BpBarrier", Value=69)]
    BpBarrier = 69,

    [global::ProtoBuf.ProtoEnum(Name=@"BpDrone", Value=70)]
    BpDrone = 70,

    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCoinGain", Value=71)]
    IncreaseCoinGain = 71,

    [global::ProtoBuf.ProtoEnum(Name=@"BpEtchAtk", Value=72)]
    BpEtchAtk = 72,

    [global::ProtoBuf.ProtoEnum(Name=@"BpEtchDef", Value=73)]
    BpEtchDef = 73,

    [global::ProtoBuf.ProtoEnum(Name=@"BpEtchHeal", Value=74)]
    BpEtchHeal = 74,

    [global::ProtoBuf.ProtoEnum(Name=@"BpEtchCoin", Value=75)]
    BpEtchCoin = 75,

    [global::ProtoBuf.ProtoEnum(Name=@"BpEtchSupplies", Value=76)]
    BpEtchSupplies = 76,

    [global::ProtoBuf.ProtoEnum(Name=@"BpFishing", Value=77)]
    BpFishing = 77,

    [global::ProtoBuf.ProtoEnum(Name=@"BpSign", Value=78)]
    BpSign = 78,

    /// <summary>
    /// Equals and GetHashCode follow the value as well. BpRestaurant and
    /// BUFF_TYPE_BEFORE_ATK_ADD_BUFF, both 79, are the same key, the same switch case and the same
    /// serialized byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpRestaurant", Value=79)]
    BpRestaurant = 79,

    [global::ProtoBuf.ProtoEnum(Name=@"BpTradingPost", Value=80)]
    BpTradingPost = 80,

    [global::ProtoBuf.ProtoEnum(Name=@"BpTradingBoard", Value=81)]
    BpTradingBoard = 81,

    [global::ProtoBuf.ProtoEnum(Name=@"BpHawker", Value=82)]
    BpHawker = 82,

    [global::ProtoBuf.ProtoEnum(Name=@"BpShuttle", Value=83)]
    BpShuttle = 83,

    [global::ProtoBuf.ProtoEnum(Name=@"BpRampart", Value=84)]
    BpRampart = 84,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMedicine", Value=85)]
    BpMedicine = 85,

    [global::ProtoBuf.ProtoEnum(Name=@"BpSafeguard", Value=86)]
    BpSafeguard = 86,

    [global::ProtoBuf.ProtoEnum(Name=@"BpWayStation", Value=87)]
    BpWayStation = 87,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPowerSupply", Value=88)]
    BpPowerSupply = 88,

    [global::ProtoBuf.ProtoEnum(Name=@"BpCasino", Value=89)]
    BpCasino = 89,

    [global::ProtoBuf.ProtoEnum(Name=@"BpBlacksmith", Value=90)]
    BpBlacksmith = 90,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMechanic", Value=91)]
    BpMechanic = 91,

    [global::ProtoBuf.ProtoEnum(Name=@"BpBaths", Value=92)]
    BpBaths = 92,

    [global::ProtoBuf.ProtoEnum(Name=@"BpCafe", Value=93)]
    BpCafe = 93,

    [global::ProtoBuf.ProtoEnum(Name=@"BpGym", Value=94)]
    BpGym = 94,

    [global::ProtoBuf.ProtoEnum(Name=@"BpShootClub", Value=95)]
    BpShootClub = 95,

    [global::ProtoBuf.ProtoEnum(Name=@"BpTrain", Value=96)]
    BpTrain = 96,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMintLicenseHarvest", Value=97)]
    BpMintLicenseHarvest = 97,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMintLicenseMining", Value=98)]
    BpMintLicenseMining = 98,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMintLicensePurify", Value=99)]
    BpMintLicensePurify = 99,

    /// <summary>
    /// Here the second run steps from 99 to 101 as the first did. BpNonCommercialCold pairs with
    /// BUFF_TYPE_CONSUME_OTHERS_BUFF_ADD_ADD_DAMAGE at 101, and 100 stays unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpNonCommercialCold", Value=101)]
    BpNonCommercialCold = 101,

    [global::ProtoBuf.ProtoEnum(Name=@"BpNonCommercialPower", Value=102)]
    BpNonCommercialPower = 102,

    [global::ProtoBuf.ProtoEnum(Name=@"BpFarmlandEffi", Value=103)]
    BpFarmlandEffi = 103,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPuregeniumEssentia", Value=104)]
    BpPuregeniumEssentia = 104,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPowerPlantPurifed", Value=105)]
    BpPowerPlantPurifed = 105,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPowerPlantInd", Value=106)]
    BpPowerPlantInd = 106,

    /// <summary>
    /// The 106-to-111 jump mirrors the first run too. BpShopRarityUpgrade shares 111 with
    /// BUFF_TYPE_TREASURE_BUPIAO, and the members up to BpCharacter line up one-to-one with 112
    /// through 133 above.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpShopRarityUpgrade", Value=111)]
    BpShopRarityUpgrade = 111,

    [global::ProtoBuf.ProtoEnum(Name=@"BpShopQualityCoef", Value=112)]
    BpShopQualityCoef = 112,

    [global::ProtoBuf.ProtoEnum(Name=@"BpShopTypeCoef", Value=113)]
    BpShopTypeCoef = 113,

    [global::ProtoBuf.ProtoEnum(Name=@"BpBeatStage", Value=114)]
    BpBeatStage = 114,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPermanentClueRate", Value=115)]
    BpPermanentClueRate = 115,

    [global::ProtoBuf.ProtoEnum(Name=@"BpClueRate", Value=116)]
    BpClueRate = 116,

    [global::ProtoBuf.ProtoEnum(Name=@"BpLevelUpExpCut", Value=117)]
    BpLevelUpExpCut = 117,

    [global::ProtoBuf.ProtoEnum(Name=@"BpMapLocked", Value=118)]
    BpMapLocked = 118,

    [global::ProtoBuf.ProtoEnum(Name=@"BpProductionTimeCut", Value=119)]
    BpProductionTimeCut = 119,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPopularityCopy", Value=120)]
    BpPopularityCopy = 120,

    [global::ProtoBuf.ProtoEnum(Name=@"BpProtectPrecious", Value=121)]
    BpProtectPrecious = 121,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPackagePrice", Value=122)]
    BpPackagePrice = 122,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPackageAp", Value=123)]
    BpPackageAp = 123,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPackageFriendShip", Value=124)]
    BpPackageFriendShip = 124,

    [global::ProtoBuf.ProtoEnum(Name=@"BpPackageLoot", Value=125)]
    BpPackageLoot = 125,

    [global::ProtoBuf.ProtoEnum(Name=@"BpNoticeListenerRoom", Value=126)]
    BpNoticeListenerRoom = 126,

    [global::ProtoBuf.ProtoEnum(Name=@"BpNoticeListenerResource", Value=127)]
    BpNoticeListenerResource = 127,

    /// <summary>
    /// BpTradeAmount is 128, the same two-byte boundary as BUFF_TYPE_AVOID_IMMEDIATE_SKILL. The
    /// encoded size never depends on which name of a pair the sender used.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpTradeAmount", Value=128)]
    BpTradeAmount = 128,

    [global::ProtoBuf.ProtoEnum(Name=@"BpInteractionCount", Value=129)]
    BpInteractionCount = 129,

    [global::ProtoBuf.ProtoEnum(Name=@"BpWorkSpeed", Value=130)]
    BpWorkSpeed = 130,

    [global::ProtoBuf.ProtoEnum(Name=@"BpProtectBuilding", Value=131)]
    BpProtectBuilding = 131,

    [global::ProtoBuf.ProtoEnum(Name=@"BpExpBottle", Value=132)]
    BpExpBottle = 132,

    /// <summary>
    /// BpCharacter and BUFF_TYPE_CANNOT_SKILL_ENERGY both hold 133. A member added to only one run
    /// with a new number such as 134 would be the first value with a single name. A member added
    /// with a number already in use would give that value three names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BpCharacter", Value=133)]
    BpCharacter = 133
  }
}
