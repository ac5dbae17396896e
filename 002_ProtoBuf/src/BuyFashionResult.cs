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

    [global::ProtoBuf.ProtoEnum(Name=@"GLAMOUR_NO_ENOUGH", Value=6)]
    GLAMOUR_NO_ENOUGH = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"FASHION_NOT_MATCH", Value=7)]
    FASHION_NOT_MATCH = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_TOO_LOW", Value=8)]
    LEVEL_TOO_LOW = 8
  }
}
