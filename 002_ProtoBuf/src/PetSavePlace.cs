using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetSavePlace")]
  public enum PetSavePlace
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PET_OPEN_PLACE_WAREHOUSE", Value=1)]
    PET_OPEN_PLACE_WAREHOUSE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_OPEN_PLACE_ARENA", Value=2)]
    PET_OPEN_PLACE_ARENA = 2
  }
}
