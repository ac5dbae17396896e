using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MergeGuildResult")]
  public enum MergeGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"MERGE_GUILD_NOT_ON_LINE", Value=0)]
    MERGE_GUILD_NOT_ON_LINE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MERGE_GUILD_MERGE_NUM", Value=1)]
    MERGE_GUILD_MERGE_NUM = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MergeGuildResult_2", Value=2)]
    MergeGuildResult_2 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"MergeGuildResult_3", Value=3)]
    MergeGuildResult_3 = 3
  }
}
