using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Outcome codes for agreeing to a guild join application: 1 success, 2 already joined; 0 is
  /// undeclared.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AgreeApplyJoinGuildResult")]
  public enum AgreeApplyJoinGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"AGREE_APPLY_JOIN_GUILD_SUCCESS", Value=1)]
    AGREE_APPLY_JOIN_GUILD_SUCCESS = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AGREE_APPLY_JOIN_GUILD_HAD_JOIN", Value=2)]
    AGREE_APPLY_JOIN_GUILD_HAD_JOIN = 2
  }
}
