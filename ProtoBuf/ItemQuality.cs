/*
 * A wire enum of seven item quality grades, numbered 1 to 7 to match the suffix of each name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ItemQuality")]
  public enum ItemQuality
  {
    /// <summary>
    /// No member has the value 0, so an unset ItemQuality holds 0, which matches none of these
    /// names. The numbers are contiguous, so a comparison such as &gt;= item_quality_5 follows the
    /// numbering.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_1", Value=1)]
    item_quality_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_2", Value=2)]
    item_quality_2 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_3", Value=3)]
    item_quality_3 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_4", Value=4)]
    item_quality_4 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_5", Value=5)]
    item_quality_5 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_6", Value=6)]
    item_quality_6 = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"item_quality_7", Value=7)]
    item_quality_7 = 7
  }
}
