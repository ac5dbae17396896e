/*
 * Numbers quick-buy kinds as a protobuf-net enum written as each member's Value. Three naming
 * families share the numbers 1 and 4 to 7. Names such as BUY_ENERGY, QUICKLY_BUY_PHYSICAL_POWER
 * and QBT_PHYSICAL_POWER are therefore one and the same value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"QuicklyBuyType")]
  public enum QuicklyBuyType
  {
    /// <summary>
    /// Numbers 2 and 3 have no member in any family.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_ENERGY", Value=1)]
    BUY_ENERGY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_STA_SCORE", Value=4)]
    BUY_SUB_STA_SCORE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_STA_ENERGY_COST", Value=5)]
    BUY_SUB_STA_ENERGY_COST = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_STA_BAG", Value=6)]
    BUY_SUB_STA_BAG = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_CITY_PVP_TIMES", Value=7)]
    BUY_SUB_CITY_PVP_TIMES = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_MCOPY_RUN_TIMES", Value=8)]
    BUY_SUB_MCOPY_RUN_TIMES = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_SOLO_PVP_TIKETS", Value=9)]
    BUY_SUB_SOLO_PVP_TIKETS = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_HEROES_BATTLE_CHANCE", Value=10)]
    BUY_SUB_HEROES_BATTLE_CHANCE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_GEM_CONSUME_RESTORE_SWITCH", Value=11)]
    BUY_SUB_GEM_CONSUME_RESTORE_SWITCH = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_MASSACRE_SOLDIER_MONSTERS", Value=12)]
    BUY_SUB_MASSACRE_SOLDIER_MONSTERS = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_MASSACRE_MONSTER_BOSS", Value=13)]
    BUY_SUB_MASSACRE_MONSTER_BOSS = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_SUB_CAPTAIN_BUFF_POINT", Value=14)]
    BUY_SUB_CAPTAIN_BUFF_POINT = 14,

    /// <summary>
    /// BUY_MONTH_CARD, 15, is the highest number here.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_MONTH_CARD", Value=15)]
    BUY_MONTH_CARD = 15,

    /// <summary>
    /// QUICKLY_BUY_GOLD is 4, the same value as BUY_SUB_STA_SCORE, and QUICKLY_BUY_SPECIALKEY below
    /// equals BUY_SUB_STA_ENERGY_COST at 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QUICKLY_BUY_GOLD", Value=4)]
    QUICKLY_BUY_GOLD = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"QUICKLY_BUY_PHYSICAL_POWER", Value=1)]
    QUICKLY_BUY_PHYSICAL_POWER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"QUICKLY_BUY_SPECIALKEY", Value=5)]
    QUICKLY_BUY_SPECIALKEY = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"QUICKLY_BUY_CITY_RUINS_KEY", Value=6)]
    QUICKLY_BUY_CITY_RUINS_KEY = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"QUICKLY_BUY_GUILD_TOKEN", Value=7)]
    QUICKLY_BUY_GUILD_TOKEN = 7,

    /// <summary>
    /// QBT_ members repeat 1, 5, 6 and 7, so each equals both a BUY_ member and a QUICKLY_BUY_
    /// member. For example, 6 is BUY_SUB_STA_BAG, QUICKLY_BUY_CITY_RUINS_KEY and
    /// QBT_CITY_RUINS_KEY.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QBT_PHYSICAL_POWER", Value=1)]
    QBT_PHYSICAL_POWER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"QBT_MAGIC_KEY", Value=5)]
    QBT_MAGIC_KEY = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"QBT_CITY_RUINS_KEY", Value=6)]
    QBT_CITY_RUINS_KEY = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"QBT_GUILD_FIGHT_TOKEN", Value=7)]
    QBT_GUILD_FIGHT_TOKEN = 7,

    /// <summary>
    /// STORE_PET_NUM is 12, equal to BUY_SUB_MASSACRE_SOLDIER_MONSTERS.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"STORE_PET_NUM", Value=12)]
    STORE_PET_NUM = 12
  }
}
