/*
 * Declares guild status names for protobuf-net in several sets drawing on the numbers 0 to 5, so
 * each value from 0 to 5 carries at least four names. The enum's value is only its number, so a
 * received status does not show which set's meaning is meant, and comparing statuses compares
 * numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildStatus")]
  public enum GuildStatus
  {
    /// <summary>
    /// DEFAULT is 0, the value of an unset field, and it equals GuildStatus_None, EMPTY,
    /// GUILD_STATUS_NONE and GUILD_STATUS_NO_GUILD.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DEFAULT", Value=0)]
    DEFAULT = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CREATE", Value=1)]
    CREATE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DISMISS", Value=2)]
    DISMISS = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_NAME", Value=3)]
    CHANGE_NAME = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_NOTICE", Value=4)]
    CHANGE_NOTICE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_INPUT", Value=5)]
    CHANGE_INPUT = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_None", Value=0)]
    GuildStatus_None = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_SelfRecruit", Value=1)]
    GuildStatus_SelfRecruit = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_AllRecruit", Value=2)]
    GuildStatus_AllRecruit = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_RecruitFull", Value=3)]
    GuildStatus_RecruitFull = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_HighLevelRecruit", Value=4)]
    GuildStatus_HighLevelRecruit = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildStatus_Close", Value=5)]
    GuildStatus_Close = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EMPTY", Value=0)]
    EMPTY = 0,

    /// <summary>
    /// This set has no member for 1; it goes from EMPTY at 0 straight to 2.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_UP", Value=2)]
    LEVEL_UP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RENAME", Value=3)]
    RENAME = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"IMPEACH", Value=4)]
    IMPEACH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"QUIT_FACTION", Value=5)]
    QUIT_FACTION = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_NONE", Value=0)]
    GUILD_STATUS_NONE = 0,

    /// <summary>
    /// Out of numeric order: 3 sits between 0 and 1 in this set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_UNREPAIR", Value=3)]
    GUILD_STATUS_UNREPAIR = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_CREATED", Value=1)]
    GUILD_STATUS_CREATED = 1,

    /// <summary>
    /// Three names in this set share 2: GUILD_STATUS_CERTIFIED, GUILD_STATUS_SIGN_IN and
    /// GUILD_STATUS_FINISHED, so a switch can hold a case for only one of them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_CERTIFIED", Value=2)]
    GUILD_STATUS_CERTIFIED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_SIGN_IN", Value=2)]
    GUILD_STATUS_SIGN_IN = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_FINISHED", Value=2)]
    GUILD_STATUS_FINISHED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_BREAK_UP", Value=4)]
    GUILD_STATUS_BREAK_UP = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_REQUESTING", Value=1)]
    GUILD_STATUS_REQUESTING = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_BREAK_FINISHED", Value=5)]
    GUILD_STATUS_BREAK_FINISHED = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_STATUS_NO_GUILD", Value=0)]
    GUILD_STATUS_NO_GUILD = 0
  }
}
