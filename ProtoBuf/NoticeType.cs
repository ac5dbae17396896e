/*
 * Lists notice kinds exchanged as protobuf enum values. Each member's ProtoEnum Value matches its
 * C# number, so the wire value and the enum value are the same int. The numbers are sparse and
 * grouped by range, with guild entries at 30 to 32 and chat kinds at 6, 7, 41, 42 and 108.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"NoticeType")]
  public enum NoticeType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_SYSTEM", Value=1)]
    NOTICE_SYSTEM = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GAME", Value=2)]
    NOTICE_GAME = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GM", Value=3)]
    NOTICE_GM = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_FRIEND", Value=5)]
    NOTICE_FRIEND = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CHAT", Value=6)]
    NOTICE_CHAT = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CHAT_PERSONAL", Value=7)]
    NOTICE_CHAT_PERSONAL = 7,

    /// <summary>
    /// Declared out of numeric order. Only the assigned value matters, so moving this line changes
    /// nothing, but reusing 4 elsewhere would make two names alias one value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CREATE_TEAM", Value=4)]
    NOTICE_CREATE_TEAM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_INVITE_TEAM", Value=8)]
    NOTICE_INVITE_TEAM = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_APPLY_TEAM", Value=9)]
    NOTICE_APPLY_TEAM = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_ACCEPT_INVITATION", Value=10)]
    NOTICE_ACCEPT_INVITATION = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_AGREE_APPLY", Value=11)]
    NOTICE_AGREE_APPLY = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GM_AGREE_APPLY_TEAM", Value=12)]
    NOTICE_GM_AGREE_APPLY_TEAM = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_ACCEPT_INVITATION_FROM_FRIEND", Value=13)]
    NOTICE_ACCEPT_INVITATION_FROM_FRIEND = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GLAMOUR_INVITE", Value=14)]
    NOTICE_GLAMOUR_INVITE = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_ZHENBALONGCHENG", Value=16)]
    NOTICE_ZHENBALONGCHENG = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_ZHENBALONGCHENG_SEASON_START", Value=17)]
    NOTICE_ZHENBALONGCHENG_SEASON_START = 17,

    /// <summary>
    /// Numbers 15, 18, 19 and 21 to 29 are unassigned here, so a new member can take one of them
    /// without clashing.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_UNSOLVED_MEMBER_FUBEN", Value=20)]
    NOTICE_UNSOLVED_MEMBER_FUBEN = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GUILD_INVITING", Value=30)]
    NOTICE_GUILD_INVITING = 30,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GUILD_APPLIED", Value=31)]
    NOTICE_GUILD_APPLIED = 31,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GUILD_APPLIED_PASSED", Value=32)]
    NOTICE_GUILD_APPLIED_PASSED = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CHAT_GUILD", Value=41)]
    NOTICE_CHAT_GUILD = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CHAT_SCENE", Value=42)]
    NOTICE_CHAT_SCENE = 42,

    /// <summary>
    /// Largest value in the set, and it still fits in a single varint byte because it is below 128.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_CHAT_WORLD", Value=108)]
    NOTICE_CHAT_WORLD = 108
  }
}
