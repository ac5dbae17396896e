/*
 * Lists sort keys for trade queries as protobuf enum values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TradeItemSortPropertyType")]
  public enum TradeItemSortPropertyType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"comprehensive", Value=1)]
    comprehensive = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"price", Value=2)]
    price = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"lastTime", Value=3)]
    lastTime = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"allocSpecial", Value=4)]
    allocSpecial = 4,

    /// <summary>
    /// Values 1 to 4 are reused from the members above, so AmountDays equals comprehensive and
    /// UnitPriceDesc equals allocSpecial. A decoded 1 cannot say which of its two names was meant.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AmountDays", Value=1)]
    AmountDays = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AmountAsc", Value=2)]
    AmountAsc = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"UnitPriceAsc", Value=3)]
    UnitPriceAsc = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"UnitPriceDesc", Value=4)]
    UnitPriceDesc = 4
  }
}
