using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Bag that a refresh reads.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BagSystem")]
  public enum BagSystem
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GOODS_BAG", Value=1)]
    GOODS_BAG = 1
  }
}
