/*
 * Enum of gift bag result codes, serialized by number. It holds two sets of names over values 1 to
 * 4. Unknown, InvalidGift, AlreadyGet and Success each share a number with NOT_FOUND_GIFT_BAG,
 * GIFT_BAG_IS_SELL_OUT, NOT_ENOUGH_DIAMOND and NOT_ENOUGH_MONEY in that order, so each pair
 * compares equal.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GiftBagErrorCode")]
  public enum GiftBagErrorCode
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_GIFT_BAG", Value=1)]
    NOT_FOUND_GIFT_BAG = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_BAG_IS_SELL_OUT", Value=2)]
    GIFT_BAG_IS_SELL_OUT = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_DIAMOND", Value=3)]
    NOT_ENOUGH_DIAMOND = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_MONEY", Value=4)]
    NOT_ENOUGH_MONEY = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=1)]
    Unknown = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"InvalidGift", Value=2)]
    InvalidGift = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"AlreadyGet", Value=3)]
    AlreadyGet = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=4)]
    Success = 4
  }
}
