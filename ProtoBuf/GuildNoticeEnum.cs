/*
 * Numbers the guild notice kinds from 101 to 106; no member is 0, so an unset value of this type
 * matches no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildNoticeEnum")]
  public enum GuildNoticeEnum
  {
    /// <summary>
    /// Values above 0 and below 128 fit in a single varint byte on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeJoinGuild", Value=101)]
    NoticeTypeJoinGuild = 101,

    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeKickSomeone", Value=102)]
    NoticeTypeKickSomeone = 102,

    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeQuitGuild", Value=103)]
    NoticeTypeQuitGuild = 103,

    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeIntroUpdate", Value=104)]
    NoticeTypeIntroUpdate = 104,

    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeUnionApply", Value=105)]
    NoticeTypeUnionApply = 105,

    [global::ProtoBuf.ProtoEnum(Name=@"NoticeTypeHelpSomeone", Value=106)]
    NoticeTypeHelpSomeone = 106
  }
}
