/*
 * Lists 15 names over only five numbers, 0, 3, 4, 5 and 200000, repeated in three runs. Because
 * names share values, the wire cannot tell a SPEND_ name from the other names with the same
 * number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SpendType")]
  public enum SpendType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"SPEND_ITEM", Value=0)]
    SPEND_ITEM = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"SPEND_YUANBAO", Value=3)]
    SPEND_YUANBAO = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"SPEND_ZHICHENG", Value=4)]
    SPEND_ZHICHENG = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"SPEND_LIJIN", Value=5)]
    SPEND_LIJIN = 5,

    /// <summary>
    /// 200000 still fits in a three-byte varint. SPEND_WULI, ONLINE_TIME_AWARD and FENGLUTANG_MIDAS
    /// all encode to those same bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SPEND_WULI", Value=200000)]
    SPEND_WULI = 200000,

    /// <summary>
    /// From here on, each name repeats a value declared above, so a switch on this enum can hold
    /// only one case label per number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"USE_THROUGH_PROP", Value=0)]
    USE_THROUGH_PROP = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INFO", Value=3)]
    TEAM_INFO = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_INFO", Value=4)]
    MAIL_INFO = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_MIRACLE", Value=5)]
    GUILD_MIRACLE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ONLINE_TIME_AWARD", Value=200000)]
    ONLINE_TIME_AWARD = 200000,

    [global::ProtoBuf.ProtoEnum(Name=@"FENGLUTANG_FEN", Value=0)]
    FENGLUTANG_FEN = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FENGLUTANG_YUNYOU_QUAN", Value=3)]
    FENGLUTANG_YUNYOU_QUAN = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM", Value=4)]
    FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM", Value=5)]
    FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"FENGLUTANG_MIDAS", Value=200000)]
    FENGLUTANG_MIDAS = 200000
  }
}
