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

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_FASHION_SUCCESS", Value=6)]
    BUY_FASHION_SUCCESS = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND_NO_ENOUGH", Value=7)]
    DIAMOND_NO_ENOUGH = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"GLAMOUR_NO_ENOUGH", Value=8)]
    GLAMOUR_NO_ENOUGH = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"FASHION_NOT_MATCH", Value=9)]
    FASHION_NOT_MATCH = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_TOO_LOW", Value=10)]
    LEVEL_TOO_LOW = 10
  }
}
