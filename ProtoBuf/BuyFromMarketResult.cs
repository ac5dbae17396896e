/*
 * Protobuf enum with two outcomes, coded 1 and 2; default(BuyFromMarketResult) is 0, which matches
 * neither name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"BuyFromMarketResult")]
  public enum BuyFromMarketResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"BuyFromMarketSucceed", Value=1)]
    BuyFromMarketSucceed = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BuyFromMarketFailNonResource", Value=2)]
    BuyFromMarketFailNonResource = 2
  }
}
