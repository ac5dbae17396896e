/*
 * Maps eighteen names onto the numbers 0 to 4 for protobuf serialization, in four groups that each
 * restart at 0. Each number carries three or four names, and only the number survives a round
 * trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PlayerState")]
  public enum PlayerState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_STEADY", Value=0)]
    PLAYER_STEADY = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_RIDE", Value=1)]
    PLAYER_RIDE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_FLY", Value=2)]
    PLAYER_FLY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_AUTO_FLY", Value=3)]
    PLAYER_AUTO_FLY = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_ENCHANTMENT", Value=4)]
    PLAYER_ENCHANTMENT = 4,

    /// <summary>
    /// Online equals PLAYER_STEADY, Normal and PLAYER_STATE_FREE because all four are 0, so a
    /// switch cannot list two of them as separate cases.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Online", Value=0)]
    Online = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=1)]
    Offline = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ShouldDisconnect", Value=2)]
    ShouldDisconnect = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"UpdateAccountProperty", Value=3)]
    UpdateAccountProperty = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"MustDisconnect", Value=4)]
    MustDisconnect = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
    Normal = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Revolt", Value=1)]
    Revolt = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Leave", Value=2)]
    Leave = 2,

    /// <summary>
    /// Establish skips 3 within its group, so its value 4 is shared with PLAYER_ENCHANTMENT and
    /// MustDisconnect.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Establish", Value=4)]
    Establish = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_STATE_FREE", Value=0)]
    PLAYER_STATE_FREE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_STATE_COMBAT", Value=1)]
    PLAYER_STATE_COMBAT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_STATE_OBSERVER", Value=2)]
    PLAYER_STATE_OBSERVER = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_STATE_EXPLORATION", Value=3)]
    PLAYER_STATE_EXPLORATION = 3
  }
}
