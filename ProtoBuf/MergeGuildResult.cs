/*
 * Protobuf enum with results 0 and 1; EnumPassthru makes protobuf-net keep any other incoming
 * number as a raw value instead of rejecting it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MergeGuildResult", EnumPassthru=true)]
  public enum MergeGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"MERGE_GUILD_NOT_ON_LINE", Value=0)]
    MERGE_GUILD_NOT_ON_LINE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MERGE_GUILD_MERGE_NUM", Value=1)]
    MERGE_GUILD_MERGE_NUM = 1
  }
}
