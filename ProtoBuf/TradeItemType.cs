/*
 * Lists trade item categories as protobuf enum values. The last four members reuse values 1 to 4,
 * so PetsOnSale equals equip, SpiritsOnSale equals item, Seignors equals stone and GoldenCans
 * equals relic.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TradeItemType")]
  public enum TradeItemType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"equip", Value=1)]
    equip = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"item", Value=2)]
    item = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"stone", Value=3)]
    stone = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"relic", Value=4)]
    relic = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PetsOnSale", Value=1)]
    PetsOnSale = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"SpiritsOnSale", Value=2)]
    SpiritsOnSale = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Seignors", Value=3)]
    Seignors = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GoldenCans", Value=4)]
    GoldenCans = 4
  }
}
