/*
 * Enum with a single member, GOODS_TYPE_WEAPON = 1. The value 0 has no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// EquipmentDto.type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GoodsType")]
  public enum GoodsType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GOODS_TYPE_WEAPON", Value=1)]
    GOODS_TYPE_WEAPON = 1
  }
}
