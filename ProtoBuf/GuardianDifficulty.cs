/*
 * Enum of difficulty values, serialized by number. Normal and NORMAL_MODE are both 1, and Hard and
 * HARD_MODE are both 2, so each pair compares equal. DAEMON_MODE = 3 has no twin.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuardianDifficulty")]
  public enum GuardianDifficulty
  {
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
    Normal = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Hard", Value=2)]
    Hard = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_MODE", Value=1)]
    NORMAL_MODE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"HARD_MODE", Value=2)]
    HARD_MODE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"DAEMON_MODE", Value=3)]
    DAEMON_MODE = 3
  }
}
