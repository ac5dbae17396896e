/*
 * Names four monster states for protobuf-net. LM_STATE_NONE is 0 and therefore the default, while
 * LM_STATE_COMBAT's -1 encodes as a ten-byte varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MonsterState")]
  public enum MonsterState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"LM_STATE_COMBAT", Value=-1)]
    LM_STATE_COMBAT = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"LM_STATE_NONE", Value=0)]
    LM_STATE_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"LM_STATE_DEAD", Value=1)]
    LM_STATE_DEAD = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"LM_STATE_FREE", Value=2)]
    LM_STATE_FREE = 2
  }
}
