/*
 * Gives sort directions as protobuf enum values. PetsExpAsc and SpritsExpAsc reuse 1 and 2, so
 * they compare equal to ascend and descend.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TradeItemSortType")]
  public enum TradeItemSortType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ascend", Value=1)]
    ascend = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"descend", Value=2)]
    descend = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PetsExpAsc", Value=1)]
    PetsExpAsc = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"SpritsExpAsc", Value=2)]
    SpritsExpAsc = 2
  }
}
