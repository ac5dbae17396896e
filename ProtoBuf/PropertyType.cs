/*
 * Lists numeric property kinds as one protobuf-net enum, written on the wire as each member's
 * Value. It holds two families: one from Coin to Necklace, and a PT_ family from PT_NULL to
 * PT_COUNT whose numbers reuse the first family's. Members with the same number are the same enum
 * value. Neither the wire nor any comparison can tell them apart, and a switch may list only one
 * name per number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PropertyType")]
  public enum PropertyType
  {
    /// <summary>
    /// Coin to Recharge take 1 to 13 in order; the groups after them start at 21, 31 and 41, and
    /// the gaps between hold no member of this family.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Coin", Value=1)]
    Coin = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Diamond", Value=2)]
    Diamond = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Energy", Value=3)]
    Energy = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Exp", Value=4)]
    Exp = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Honour", Value=5)]
    Honour = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Level", Value=6)]
    Level = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"Magic", Value=7)]
    Magic = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"Spirit", Value=8)]
    Spirit = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"Vitality", Value=9)]
    Vitality = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"Victory", Value=10)]
    Victory = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"Vip", Value=11)]
    Vip = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"VipExp", Value=12)]
    VipExp = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"Recharge", Value=13)]
    Recharge = 13,

    /// <summary>
    /// CorpsCoin to CorpsSign, 21 to 24, share their numbers with PT_HP_LIMIT to PT_QUICK.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CorpsCoin", Value=21)]
    CorpsCoin = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"CorpsHistoryMoney", Value=22)]
    CorpsHistoryMoney = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"CorpsResource", Value=23)]
    CorpsResource = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"CorpsSign", Value=24)]
    CorpsSign = 24,

    /// <summary>
    /// BuildingSpawn to BuildingNum, 31 to 33, equal PT_HP_RECOVER, PT_MP_REDUCE and PT_MP_RECOVER.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BuildingSpawn", Value=31)]
    BuildingSpawn = 31,

    [global::ProtoBuf.ProtoEnum(Name=@"BuildingGift", Value=32)]
    BuildingGift = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"BuildingNum", Value=33)]
    BuildingNum = 33,

    /// <summary>
    /// From CurOrder at 41 the numbers run without a gap up to Necklace at 63. Each of them is also
    /// used by a PT_ member, from PT_ATTACK_PERCENT at 41 to PT_COUNT at 63.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CurOrder", Value=41)]
    CurOrder = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"One", Value=42)]
    One = 42,

    [global::ProtoBuf.ProtoEnum(Name=@"Two", Value=43)]
    Two = 43,

    [global::ProtoBuf.ProtoEnum(Name=@"Three", Value=44)]
    Three = 44,

    [global::ProtoBuf.ProtoEnum(Name=@"Four", Value=45)]
    Four = 45,

    [global::ProtoBuf.ProtoEnum(Name=@"Five", Value=46)]
    Five = 46,

    [global::ProtoBuf.ProtoEnum(Name=@"Six", Value=47)]
    Six = 47,

    [global::ProtoBuf.ProtoEnum(Name=@"Seven", Value=48)]
    Seven = 48,

    [global::ProtoBuf.ProtoEnum(Name=@"Eight", Value=49)]
    Eight = 49,

    [global::ProtoBuf.ProtoEnum(Name=@"Nine", Value=50)]
    Nine = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"Ten", Value=51)]
    Ten = 51,

    [global::ProtoBuf.ProtoEnum(Name=@"Orange", Value=52)]
    Orange = 52,

    [global::ProtoBuf.ProtoEnum(Name=@"Red", Value=53)]
    Red = 53,

    [global::ProtoBuf.ProtoEnum(Name=@"Purple", Value=54)]
    Purple = 54,

    [global::ProtoBuf.ProtoEnum(Name=@"Color", Value=55)]
    Color = 55,

    [global::ProtoBuf.ProtoEnum(Name=@"Black", Value=56)]
    Black = 56,

    [global::ProtoBuf.ProtoEnum(Name=@"White", Value=57)]
    White = 57,

    [global::ProtoBuf.ProtoEnum(Name=@"Blue", Value=58)]
    Blue = 58,

    [global::ProtoBuf.ProtoEnum(Name=@"Yellow", Value=59)]
    Yellow = 59,

    [global::ProtoBuf.ProtoEnum(Name=@"Green", Value=60)]
    Green = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"Gold", Value=61)]
    Gold = 61,

    [global::ProtoBuf.ProtoEnum(Name=@"Centain", Value=62)]
    Centain = 62,

    [global::ProtoBuf.ProtoEnum(Name=@"Necklace", Value=63)]
    Necklace = 63,

    /// <summary>
    /// PT_NULL reuses 1, the number of Coin, so PT_NULL == PropertyType.Coin is true and
    /// Enum.ToString on that value may print either name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_NULL", Value=1)]
    PT_NULL = 1,

    /// <summary>
    /// PT_ATTACK to PT_POISON take 2 to 13, matching Diamond to Recharge number for number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_ATTACK", Value=2)]
    PT_ATTACK = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DEFENSE", Value=3)]
    PT_DEFENSE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_API", Value=4)]
    PT_API = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_RED", Value=5)]
    PT_RED = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_BLUE", Value=6)]
    PT_BLUE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DREAD", Value=7)]
    PT_DREAD = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DIVINATION", Value=8)]
    PT_DIVINATION = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_ENDURANCE", Value=9)]
    PT_ENDURANCE = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_WATER", Value=10)]
    PT_WATER = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_FIRE", Value=11)]
    PT_FIRE = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_WARM", Value=12)]
    PT_WARM = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_POISON", Value=13)]
    PT_POISON = 13,

    /// <summary>
    /// PT_HP_LIMIT to PT_QUICK start again at 21 rather than following 13, which leaves 14 to 20
    /// unused in both families.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_HP_LIMIT", Value=21)]
    PT_HP_LIMIT = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_LIMIT", Value=22)]
    PT_MP_LIMIT = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_STRENGTH", Value=23)]
    PT_STRENGTH = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_QUICK", Value=24)]
    PT_QUICK = 24,

    /// <summary>
    /// PT_HP_RECOVER to PT_MP_RECOVER take 31 to 33, after a second gap from 25 to 30.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_HP_RECOVER", Value=31)]
    PT_HP_RECOVER = 31,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_REDUCE", Value=32)]
    PT_MP_REDUCE = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_RECOVER", Value=33)]
    PT_MP_RECOVER = 33,

    /// <summary>
    /// A percent member's number is not a fixed offset from its base member. PT_ATTACK 2 plus 39
    /// gives PT_ATTACK_PERCENT 41, and that offset of 39 holds through PT_POISON 13 and
    /// PT_POISON_PERCENT 52. PT_HP_LIMIT 21 pairs with 53 (offset 32), and PT_HP_RECOVER 31 pairs
    /// with 57 (offset 26).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_ATTACK_PERCENT", Value=41)]
    PT_ATTACK_PERCENT = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DEFENSE_PERCENT", Value=42)]
    PT_DEFENSE_PERCENT = 42,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_API_PERCENT", Value=43)]
    PT_API_PERCENT = 43,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_RED_PERCENT", Value=44)]
    PT_RED_PERCENT = 44,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_BLUE_PERCENT", Value=45)]
    PT_BLUE_PERCENT = 45,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DREAD_PERCENT", Value=46)]
    PT_DREAD_PERCENT = 46,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DIVINATION_PERCENT", Value=47)]
    PT_DIVINATION_PERCENT = 47,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_ENDURANCE_PERCENT", Value=48)]
    PT_ENDURANCE_PERCENT = 48,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_WATER_PERCENT", Value=49)]
    PT_WATER_PERCENT = 49,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_FIRE_PERCENT", Value=50)]
    PT_FIRE_PERCENT = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_WARM_PERCENT", Value=51)]
    PT_WARM_PERCENT = 51,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_POISON_PERCENT", Value=52)]
    PT_POISON_PERCENT = 52,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_HP_LIMIT_PERCENT", Value=53)]
    PT_HP_LIMIT_PERCENT = 53,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_LIMIT_PERCENT", Value=54)]
    PT_MP_LIMIT_PERCENT = 54,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_STRENGTH_PERCENT", Value=55)]
    PT_STRENGTH_PERCENT = 55,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_QUICK_PERCENT", Value=56)]
    PT_QUICK_PERCENT = 56,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_HP_RECOVER_PERCENT", Value=57)]
    PT_HP_RECOVER_PERCENT = 57,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_REDUCE_PERCENT", Value=58)]
    PT_MP_REDUCE_PERCENT = 58,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_MP_RECOVER_PERCENT", Value=59)]
    PT_MP_RECOVER_PERCENT = 59,

    /// <summary>
    /// The three bonus percent members, 60 to 62, have no base member and equal Green, Gold and
    /// Centain.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_ATTACK_BONUS_PERCENT", Value=60)]
    PT_ATTACK_BONUS_PERCENT = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_DEFENSE_BONUS_PERCENT", Value=61)]
    PT_DEFENSE_BONUS_PERCENT = 61,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_API_BONUS_PERCENT", Value=62)]
    PT_API_BONUS_PERCENT = 62,

    /// <summary>
    /// PT_COUNT is 63, the same number as Necklace, and is the highest number in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_COUNT", Value=63)]
    PT_COUNT = 63
  }
}
