using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Answer to a guild merge.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GuildMergeState")]
  public enum GuildMergeState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_MERGE_ACCEPT", Value=1)]
    GUILD_MERGE_ACCEPT = 1
  }
}
