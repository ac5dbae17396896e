/*
 * Declares guild task status names for protobuf-net in six sets, each numbering from 0, so the
 * values 0, 1 and 2 each have six names. Names from different sets compare equal when their
 * numbers match.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildTaskStatus")]
  public enum GuildTaskStatus
  {
    /// <summary>
    /// GTS_COMPLETE and NOT_COMPLETE are both 0, so GuildTaskStatus.GTS_COMPLETE ==
    /// GuildTaskStatus.NOT_COMPLETE is true; only the number travels on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GTS_COMPLETE", Value=0)]
    GTS_COMPLETE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GTS_INCOMPLETE", Value=1)]
    GTS_INCOMPLETE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GTS_OVERDUE", Value=2)]
    GTS_OVERDUE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"READY", Value=0)]
    READY = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"WAITING", Value=1)]
    WAITING = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"IN_PROGRESS", Value=2)]
    IN_PROGRESS = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_TASK_ASSGIN", Value=0)]
    GUILD_TASK_ASSGIN = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_TASK_START", Value=1)]
    GUILD_TASK_START = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_TASK_COMPLETE", Value=2)]
    GUILD_TASK_COMPLETE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Achievement", Value=0)]
    Achievement = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"NoPublish", Value=1)]
    NoPublish = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Member_publish", Value=2)]
    Member_publish = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETE", Value=0)]
    NOT_COMPLETE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=1)]
    COMPLETED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHOU_JIANG", Value=2)]
    CHOU_JIANG = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FINISHED_GUILD_TASK", Value=0)]
    FINISHED_GUILD_TASK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RECIEVED_GUILD_TASK", Value=1)]
    RECIEVED_GUILD_TASK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"UNFINISHED_GUILD_TASK", Value=2)]
    UNFINISHED_GUILD_TASK = 2,

    /// <summary>
    /// Only the last set goes past 2, with 3 and 4; an unset field reads as 0, which is the value
    /// of the first name in every set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NO_GUILD_TASK", Value=3)]
    NO_GUILD_TASK = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NEW_GUILD_TASK", Value=4)]
    NEW_GUILD_TASK = 4
  }
}
