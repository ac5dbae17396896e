/*
 * Lists trade item states as protobuf enum values 0, 1, 3 and 4, with no member at 2. Opend, at 0,
 * is the value an unset field of this type holds.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TradeItemStatus")]
  public enum TradeItemStatus
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Opend", Value=0)]
    Opend = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Trading", Value=1)]
    Trading = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Auctioning", Value=3)]
    Auctioning = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"WaitSellerConfirm", Value=4)]
    WaitSellerConfirm = 4
  }
}
