using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"AgreeInviteJoinGuildResult")]
  public enum AgreeInviteJoinGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Success", Value=1)]
    AgreeInviteJoinGuildResult_Success = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild", Value=2)]
    AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"AgreeInviteJoinGuildResult_Failed_AlreadyInGuild", Value=3)]
    AgreeInviteJoinGuildResult_Failed_AlreadyInGuild = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"AGREE_INVITE_JOIN_GUIL_HAD_JOIN", Value=4)]
    AGREE_INVITE_JOIN_GUIL_HAD_JOIN = 4
  }
}
