/*
 * Wire enum with seven members; EquipmentStarEffectType_None takes 0 and the other six take 1 to 6
 * in declaration order.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EquipmentStarEffectType")]
  public enum EquipmentStarEffectType
  {
    /// <summary>
    /// Value 0 is also the C# default of any field of this type, so an unset field reads as
    /// EquipmentStarEffectType_None.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_None", Value=0)]
    EquipmentStarEffectType_None = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_HP", Value=1)]
    EquipmentStarEffectType_HP = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_Attack", Value=2)]
    EquipmentStarEffectType_Attack = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_Defence", Value=3)]
    EquipmentStarEffectType_Defence = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_HitRate", Value=4)]
    EquipmentStarEffectType_HitRate = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_Speed", Value=5)]
    EquipmentStarEffectType_Speed = 5,

    /// <summary>
    /// Highest member; values above 6 have no mapping in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentStarEffectType_AvoidanceRate", Value=6)]
    EquipmentStarEffectType_AvoidanceRate = 6
  }
}
