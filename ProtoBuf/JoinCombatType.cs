/*
 * A wire enum of ways to join a combat. Five JOIN_COMBAT_TYPE_ names cover 0 to 4, and two short
 * names reuse the values 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"JoinCombatType")]
  public enum JoinCombatType
  {
    /// <summary>
    /// Because it is 0, JOIN_COMBAT_TYPE_PERSONAL is what an unset JoinCombatType holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_PERSONAL", Value=0)]
    JOIN_COMBAT_TYPE_PERSONAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_GUILD", Value=1)]
    JOIN_COMBAT_TYPE_GUILD = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_FORMATIONPVP", Value=2)]
    JOIN_COMBAT_TYPE_FORMATIONPVP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP", Value=3)]
    JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_SCORE", Value=4)]
    JOIN_COMBAT_TYPE_SCORE = 4,

    /// <summary>
    /// WATCH equals JOIN_COMBAT_TYPE_FORMATIONPVP (2) and INSERT equals JOIN_COMBAT_TYPE_GUILD (1),
    /// so one switch cannot have cases for both names of a pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WATCH", Value=2)]
    WATCH = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"INSERT", Value=1)]
    INSERT = 1
  }
}
