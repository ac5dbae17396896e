/*
 * Wire enum with two members, DSS_MIN and DSS_MAX, sent as the varint values 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"DeathSummonState")]
  public enum DeathSummonState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DSS_MIN", Value=1)]
    DSS_MIN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DSS_MAX", Value=2)]
    DSS_MAX = 2
  }
}
