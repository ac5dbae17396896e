/*
 * Maps three head-state names to the numbers 1 to 3 for protobuf serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// State shown over a player's head.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PlayerHeadState")]
  public enum PlayerHeadState
  {
    /// <summary>
    /// No member is 0, so default(PlayerHeadState) matches no name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PHS_DEFAULT", Value=1)]
    PHS_DEFAULT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PHS_REST", Value=2)]
    PHS_REST = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Hide", Value=3)]
    Hide = 3
  }
}
