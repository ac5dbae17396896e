/*
 * Numbers guild task types 0 to 7 for protobuf-net, plus one more name at 0; 0 is also the value
 * of an unset field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildTaskType")]
  public enum GuildTaskType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GT_NORMAL", Value=0)]
    GT_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_MONSTER_WAVE", Value=1)]
    GT_MONSTER_WAVE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_CASH_FLOW", Value=2)]
    GT_CASH_FLOW = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_UNIMPEDED_FLOW", Value=3)]
    GT_UNIMPEDED_FLOW = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_BUFF_LEVEL", Value=4)]
    GT_BUFF_LEVEL = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_ENEMIES", Value=5)]
    GT_ENEMIES = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_FLOW", Value=6)]
    GT_FLOW = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"GT_GUILD_GUARD", Value=7)]
    GT_GUILD_GUARD = 7,

    /// <summary>
    /// Shares 0 with GT_NORMAL, so a task type of 0 compares equal to both, and an unset field
    /// matches both names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"IN_RECORD_TOO_LARGE", Value=0)]
    IN_RECORD_TOO_LARGE = 0
  }
}
