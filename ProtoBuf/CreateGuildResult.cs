/*
 * Result codes for guild creation. succ is 0, which is also default(CreateGuildResult), so a value
 * left at its default equals succ.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CreateGuildResult")]
  public enum CreateGuildResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"succ", Value=0)]
    succ = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"same_guild_name_existed", Value=1)]
    same_guild_name_existed = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"dirty_word_existed", Value=2)]
    dirty_word_existed = 2
  }
}
