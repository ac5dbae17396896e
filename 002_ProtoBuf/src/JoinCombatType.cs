using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"JoinCombatType")]
  public enum JoinCombatType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_PERSONAL", Value=1)]
    JOIN_COMBAT_TYPE_PERSONAL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_GUILD", Value=2)]
    JOIN_COMBAT_TYPE_GUILD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_FORMATIONPVP", Value=3)]
    JOIN_COMBAT_TYPE_FORMATIONPVP = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP", Value=4)]
    JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_COMBAT_TYPE_SCORE", Value=5)]
    JOIN_COMBAT_TYPE_SCORE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"WATCH", Value=6)]
    WATCH = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"INSERT", Value=7)]
    INSERT = 7
  }
}
