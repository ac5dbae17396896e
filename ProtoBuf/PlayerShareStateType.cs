/*
 * Maps three share states to the numbers 0 to 2 for protobuf serialization; DIDNOT_SHARE is 0, so
 * it is also the type's default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// PlayerInfo.share_state_type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PlayerShareStateType")]
  public enum PlayerShareStateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DIDNOT_SHARE", Value=0)]
    DIDNOT_SHARE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"SHARED_NOT_PRIZE_YET", Value=1)]
    SHARED_NOT_PRIZE_YET = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_SHARE_PRIZE", Value=2)]
    GET_SHARE_PRIZE = 2
  }
}
