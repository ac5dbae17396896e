/*
 * Protobuf enum with seven contiguous wire values, 1 to 7, one name each; 0 has no name, so a
 * default-initialized ChatType matches no member.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Chat filter of the chat screen.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
  public enum ChatType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_WORLD", Value=1)]
    CHAT_TYPE_WORLD = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_MAP", Value=2)]
    CHAT_TYPE_MAP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_GUILD_CHAT", Value=3)]
    CHAT_TYPE_GUILD_CHAT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_TEAM", Value=4)]
    CHAT_TYPE_TEAM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_PRIVATE", Value=5)]
    CHAT_TYPE_PRIVATE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_FRIEND", Value=6)]
    CHAT_TYPE_FRIEND = 6,

    /// <summary>
    /// Highest value; a cast such as (ChatType)8 compiles and holds 8, but Enum.IsDefined reports
    /// it as undefined.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_SYS", Value=7)]
    CHAT_TYPE_SYS = 7
  }
}
