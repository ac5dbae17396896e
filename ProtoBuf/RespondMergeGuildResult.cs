/*
 * Lists the result codes for responding to a guild merge as a protobuf-net enum;
 * RESPOND_MERGE_GUILD_FAIL and RespondMergeGuildResult_FAILED share value 1, so they compare
 * equal.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RespondMergeGuildResult")]
  public enum RespondMergeGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"RespondMergeGuildResult_SUCCESS", Value=0)]
    RespondMergeGuildResult_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RespondMergeGuildResult_FAILED", Value=1)]
    RespondMergeGuildResult_FAILED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RESPOND_MERGE_GUILD_FAIL", Value=1)]
    RESPOND_MERGE_GUILD_FAIL = 1
  }
}
