/*
 * Protobuf enum of five states numbered 1 to 5 with wire names equal to member names; since none
 * is 0, default(MarryState) is an unnamed value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MarryState")]
  public enum MarryState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENGAGED", Value=1)]
    NOT_ENGAGED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ENGAGED", Value=2)]
    ENGAGED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"REJECT", Value=3)]
    REJECT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TIMEOUT", Value=4)]
    TIMEOUT = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"MARRIED", Value=5)]
    MARRIED = 5
  }
}
