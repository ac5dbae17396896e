/*
 * Enumerates three gift kinds numbered 1 to 3; protobuf-net writes the numeric value, so the
 * numbers must stay stable.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"VirtualGiftType")]
  public enum VirtualGiftType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GiftMine", Value=1)]
    GiftMine = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GiftTheir", Value=2)]
    GiftTheir = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GiftMineFirst", Value=3)]
    GiftMineFirst = 3
  }
}
