using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Outcome codes for agreeing to a guild invite, 0 meaning success and the others naming why it
  /// failed.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AgreeInviteJoinGuildResult")]
  public enum AgreeInviteJoinGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Success", Value=0)]
    AgreeInviteJoinGuildResult_Success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild", Value=1)]
    AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Failed_AlreadyInGuild", Value=2)]
    AgreeInviteJoinGuildResult_Failed_AlreadyInGuild = 2,

    /// <summary>
    /// Has the same value 2 as AgreeInviteJoinGuildResult_Failed_AlreadyInGuild, so the two compare
    /// equal and a switch can hold only one of them as a case.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AGREE_INVITE_JOIN_GUIL_HAD_JOIN", Value=2)]
    AGREE_INVITE_JOIN_GUIL_HAD_JOIN = 2
  }
}
