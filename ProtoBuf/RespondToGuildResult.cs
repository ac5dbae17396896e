/*
 * Lists the result codes for responding to a guild, numbered 0 to 2, which protobuf-net writes as
 * these numbers rather than as names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RespondToGuildResult")]
  public enum RespondToGuildResult
  {
    /// <summary>
    /// Being 0, SUCCESS is also what default(RespondToGuildResult) yields.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RespondToGuildResult_SUCCESS", Value=0)]
    RespondToGuildResult_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RespondToGuildResult_FAILED", Value=1)]
    RespondToGuildResult_FAILED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RespondToGuildResult_ALREADY_WITH_GUILD", Value=2)]
    RespondToGuildResult_ALREADY_WITH_GUILD = 2
  }
}
