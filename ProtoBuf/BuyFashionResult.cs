using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"BuyFashionResult")]
  public enum BuyFashionResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"FashionBuySucceed", Value=1)]
    FashionBuySucceed = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FashionBuyFailNonResource", Value=2)]
    FashionBuyFailNonResource = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FashionBuyFailMaxNum", Value=3)]
    FashionBuyFailMaxNum = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FashionBuyFailUnlockCondition", Value=4)]
    FashionBuyFailUnlockCondition = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FashionBuyFailAnonymous", Value=5)]
    FashionBuyFailAnonymous = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_FASHION_SUCCESS", Value=1)]
    BUY_FASHION_SUCCESS = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND_NO_ENOUGH", Value=2)]
    DIAMOND_NO_ENOUGH = 2,

    // The serializer writes and reads 1 to 5 only: a level too low is the unlock condition, the
    // client's other two refusals take the remaining numbers, in order.
    [global::ProtoBuf.ProtoEnum(Name=@"GLAMOUR_NO_ENOUGH", Value=3)]
    GLAMOUR_NO_ENOUGH = FashionBuyFailMaxNum,

    [global::ProtoBuf.ProtoEnum(Name=@"FASHION_NOT_MATCH", Value=5)]
    FASHION_NOT_MATCH = FashionBuyFailAnonymous,

    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_TOO_LOW", Value=4)]
    LEVEL_TOO_LOW = FashionBuyFailUnlockCondition
  }
}
