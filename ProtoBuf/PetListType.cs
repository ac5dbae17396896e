/*
 * Maps nine names onto only the numbers 0, 1 and 2 for protobuf serialization, so each number has
 * two or three names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetListType")]
  public enum PetListType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PLT_EVOLVE_CATEGORY", Value=0)]
    PLT_EVOLVE_CATEGORY = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PLT_POWER_STRATEGY", Value=1)]
    PLT_POWER_STRATEGY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PLT_CP_STRATEGY", Value=2)]
    PLT_CP_STRATEGY = 2,

    /// <summary>
    /// Names that share a value compare equal, so after a round trip a 0 cannot be told apart as
    /// PLT_EVOLVE_CATEGORY, PET_LIST_TYPE_WAREHOUSE or ALL.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_WAREHOUSE", Value=0)]
    PET_LIST_TYPE_WAREHOUSE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_ARENA", Value=1)]
    PET_LIST_TYPE_ARENA = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_NPC", Value=2)]
    PET_LIST_TYPE_NPC = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NPC", Value=2)]
    NPC = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=0)]
    ALL = 0
  }
}
