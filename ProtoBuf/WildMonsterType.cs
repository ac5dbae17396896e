/*
 * Tags two monster kinds with the values 1 and 2; default(WildMonsterType) is 0, which matches
 * neither member.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"WildMonsterType")]
  public enum WildMonsterType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"WILD_MONSTER", Value=1)]
    WILD_MONSTER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MON_MONSER", Value=2)]
    MON_MONSER = 2
  }
}
