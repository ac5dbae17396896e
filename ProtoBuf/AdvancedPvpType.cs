using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// PvP modes by wire number; the numbering skips 1 and 4, which have no name here, and TEAM at 0
  /// is the enum's default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AdvancedPvpType")]
  public enum AdvancedPvpType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM", Value=0)]
    TEAM = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GLADIATOR", Value=2)]
    GLADIATOR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENA", Value=3)]
    ARENA = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_ROBOT", Value=5)]
    ARENA_ROBOT = 5
  }
}
