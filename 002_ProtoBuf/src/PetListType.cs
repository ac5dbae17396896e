using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetListType")]
  public enum PetListType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PLT_EVOLVE_CATEGORY", Value=1)]
    PLT_EVOLVE_CATEGORY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PLT_POWER_STRATEGY", Value=2)]
    PLT_POWER_STRATEGY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PLT_CP_STRATEGY", Value=3)]
    PLT_CP_STRATEGY = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_WAREHOUSE", Value=4)]
    PET_LIST_TYPE_WAREHOUSE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_ARENA", Value=5)]
    PET_LIST_TYPE_ARENA = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_LIST_TYPE_NPC", Value=6)]
    PET_LIST_TYPE_NPC = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=7)]
    ALL = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"NPC", Value=8)]
    NPC = 8
  }
}
