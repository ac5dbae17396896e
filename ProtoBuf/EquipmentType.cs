/*
 * Wire enum with six members numbered 1 to 6; no member has the value 0, which is the C# default
 * of a field of this type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EquipmentType")]
  public enum EquipmentType
  {
    /// <summary>
    /// Values are fixed by the ProtoEnum attributes and explicit assignments, so reordering members
    /// does not change what goes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Weapon", Value=1)]
    EquipmentType_Weapon = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Cloth", Value=2)]
    EquipmentType_Cloth = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Jewelry", Value=3)]
    EquipmentType_Jewelry = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Gem_Attack", Value=4)]
    EquipmentType_Gem_Attack = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Gem_Defence", Value=5)]
    EquipmentType_Gem_Defence = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipmentType_Emblem", Value=6)]
    EquipmentType_Emblem = 6
  }
}
