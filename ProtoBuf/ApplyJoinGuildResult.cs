using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Outcome codes for applying to join a guild.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ApplyJoinGuildResult")]
  public enum ApplyJoinGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"JoinGuildResult_Success", Value=0)]
    JoinGuildResult_Success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"JoinGuildResult_Failed_AlreadyJoinGuild", Value=1)]
    JoinGuildResult_Failed_AlreadyJoinGuild = 1,

    /// <summary>
    /// Has the same value 0 as JoinGuildResult_Success, so the two compare equal, and 0 is also the
    /// enum's default.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"APPLY_JOIN_GUILD_LEAVE_TIME", Value=0)]
    APPLY_JOIN_GUILD_LEAVE_TIME = 0
  }
}
