/*
 * Maps seven quality names to the numbers 1 to 7 for protobuf serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetQuality")]
  public enum PetQuality
  {
    /// <summary>
    /// No member is 0, so default(PetQuality) matches none of these names; any comparison of
    /// qualities by number depends on these exact values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_ORANGE", Value=1)]
    PET_QUALITY_ORANGE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_RED", Value=2)]
    PET_QUALITY_RED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_PURPLE", Value=3)]
    PET_QUALITY_PURPLE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_GOLDEN", Value=4)]
    PET_QUALITY_GOLDEN = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_BLUE", Value=5)]
    PET_QUALITY_BLUE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_YELLOW", Value=6)]
    PET_QUALITY_YELLOW = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_QUALITY_GREEN", Value=7)]
    PET_QUALITY_GREEN = 7
  }
}
