/*
 * Enumerates team guardian operations TG_ADD through TG_ACCEPT as 1 to 7, plus OPEN and CLOSE,
 * which reuse 1 and 2. As a result OPEN equals TG_ADD and CLOSE equals TG_REMOVE in C#, and a
 * decoded 1 or 2 gives no hint of which name was meant.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TeamGuardianOperationType")]
  public enum TeamGuardianOperationType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TG_ADD", Value=1)]
    TG_ADD = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_REMOVE", Value=2)]
    TG_REMOVE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_LEAVE", Value=3)]
    TG_LEAVE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_KICK", Value=4)]
    TG_KICK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_INVITE", Value=5)]
    TG_INVITE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_IGNORE", Value=6)]
    TG_IGNORE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TG_ACCEPT", Value=7)]
    TG_ACCEPT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"OPEN", Value=1)]
    OPEN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=2)]
    CLOSE = 2
  }
}
