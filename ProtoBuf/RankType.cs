/*
 * Numbers ranking kinds as a protobuf-net enum written as each member's Value. Its RankType_ and
 * RT_ families reuse the numbers 1 to 7, 11 and 12. Every RT_ member therefore equals some
 * RankType_ member, and only the name in the source tells them apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RankType")]
  public enum RankType
  {
    /// <summary>
    /// RankType_ values run 1 to 7, then jump to 11 and 12.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankType_Level", Value=1)]
    RankType_Level = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_ChapterStar", Value=2)]
    RankType_ChapterStar = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_PlayerGuildLevel", Value=3)]
    RankType_PlayerGuildLevel = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_PlayerGuildAdvance", Value=4)]
    RankType_PlayerGuildAdvance = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_BattleScore", Value=5)]
    RankType_BattleScore = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_GlamourForMan", Value=6)]
    RankType_GlamourForMan = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_GlamourForWomen", Value=7)]
    RankType_GlamourForWomen = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_SumCombatProperty", Value=11)]
    RankType_SumCombatProperty = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"RankType_FashionCombat", Value=12)]
    RankType_FashionCombat = 12,

    /// <summary>
    /// RT_SUM_COMBAT_VALUE is 1, the same value as RankType_Level, while RankType_SumCombatProperty
    /// is 11.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RT_SUM_COMBAT_VALUE", Value=1)]
    RT_SUM_COMBAT_VALUE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_GUILD_LEVEL", Value=2)]
    RT_GUILD_LEVEL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_GUILD_ADVANCE", Value=3)]
    RT_GUILD_ADVANCE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_ARENA", Value=4)]
    RT_ARENA = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_TEST", Value=5)]
    RT_TEST = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_DEFENDER", Value=6)]
    RT_DEFENDER = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_POWERDEFENDER", Value=7)]
    RT_POWERDEFENDER = 7,

    /// <summary>
    /// The glamour ranks are numbered differently in each family. RT_GLAMOUR_FOR_WOMEN is 11 and
    /// RT_GLAMOUR_FOR_MAN is 12, but RankType_GlamourForWomen is 7 and RankType_GlamourForMan is 6.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RT_GLAMOUR_FOR_WOMEN", Value=11)]
    RT_GLAMOUR_FOR_WOMEN = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"RT_GLAMOUR_FOR_MAN", Value=12)]
    RT_GLAMOUR_FOR_MAN = 12
  }
}
