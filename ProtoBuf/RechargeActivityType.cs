/*
 * Lists thirteen named activity kinds numbered 1 to 13 with no gaps, each with a ProtoEnum name
 * identical to its member name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RechargeActivityType")]
  public enum RechargeActivityType
  {
    /// <summary>
    /// Numbering starts at 1, so the default value of a variable of this type, 0, is not any named
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_SINGLE_NUM", Value=1)]
    RECHARGE_ACTIVITY_TYPE_SINGLE_NUM = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_TOTAL_NUM", Value=2)]
    RECHARGE_ACTIVITY_TYPE_TOTAL_NUM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_SINGLE_RANK", Value=3)]
    RECHARGE_ACTIVITY_TYPE_SINGLE_RANK = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_DOUBLE_11", Value=4)]
    RECHARGE_ACTIVITY_TYPE_DOUBLE_11 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_WEEK", Value=5)]
    RECHARGE_ACTIVITY_TYPE_WEEK = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_DOUBLE_12", Value=6)]
    RECHARGE_ACTIVITY_TYPE_DOUBLE_12 = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ACTIVITY_TYPE_QIXI", Value=7)]
    RECHARGE_ACTIVITY_TYPE_QIXI = 7,

    /// <summary>
    /// From value 8 onward the member names use the ARCTIVITY spelling, and code that refers to
    /// these members must use it exactly as written.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_YONGSHIJIE", Value=8)]
    RECHARGE_ARCTIVITY_TYPE_YONGSHIJIE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_XIANGYIJIE", Value=9)]
    RECHARGE_ARCTIVITY_TYPE_XIANGYIJIE = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_LISHIJIE", Value=10)]
    RECHARGE_ARCTIVITY_TYPE_LISHIJIE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_YUEDANJIE", Value=11)]
    RECHARGE_ARCTIVITY_TYPE_YUEDANJIE = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_RENTIANJIE", Value=12)]
    RECHARGE_ARCTIVITY_TYPE_RENTIANJIE = 12,

    /// <summary>
    /// The last member has no trailing comma; adding a value after it needs one here and a number
    /// above 13.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_ARCTIVITY_TYPE_MAYDAY", Value=13)]
    RECHARGE_ARCTIVITY_TYPE_MAYDAY = 13
  }
}
