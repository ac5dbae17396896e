/*
 * Maps eleven names onto the numbers 0, 1 and 2 for protobuf serialization, in four groups that
 * each start again at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetProtectionStatus")]
  public enum PetProtectionStatus
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PET_PROTECTED_NORMAL", Value=0)]
    PET_PROTECTED_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_PROTECTED_PERCENT", Value=1)]
    PET_PROTECTED_PERCENT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_PROTECTED_PLAYER_LEVEL", Value=2)]
    PET_PROTECTED_PLAYER_LEVEL = 2,

    /// <summary>
    /// A value read from the wire carries only its number, so 1 is equally PET_PROTECTED_PERCENT,
    /// PPS_Protected, NormalProtected and PET_PROTECTION_LOCK.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PPS_Locked", Value=0)]
    PPS_Locked = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PPS_Protected", Value=1)]
    PPS_Protected = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PPS_LockedProtected", Value=2)]
    PPS_LockedProtected = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NotProtected", Value=0)]
    NotProtected = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"NormalProtected", Value=1)]
    NormalProtected = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AllProtected", Value=2)]
    AllProtected = 2,

    /// <summary>
    /// This last group stops at 1, but the number 2 still matches names from the other three
    /// groups.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PET_PROTECTION_FREE", Value=0)]
    PET_PROTECTION_FREE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_PROTECTION_LOCK", Value=1)]
    PET_PROTECTION_LOCK = 1
  }
}
