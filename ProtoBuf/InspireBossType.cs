/*
 * A wire enum used by the inspire boss messages. Its six names share only three values, 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"InspireBossType")]
  public enum InspireBossType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"INSPIRE_HP", Value=1)]
    INSPIRE_HP = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"INSPIRE_ATTACK", Value=2)]
    INSPIRE_ATTACK = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"INSPIRE_DEFENCE", Value=3)]
    INSPIRE_DEFENCE = 3,

    /// <summary>
    /// make_multi_kill equals INSPIRE_HP, first_boss equals INSPIRE_ATTACK and
    /// first_kill_multi_boss equals INSPIRE_DEFENCE. A comparison against either name of a pair
    /// gives the same result.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"make_multi_kill", Value=1)]
    make_multi_kill = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"first_boss", Value=2)]
    first_boss = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"first_kill_multi_boss", Value=3)]
    first_kill_multi_boss = 3
  }
}
