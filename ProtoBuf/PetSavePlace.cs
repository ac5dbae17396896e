/*
 * Names the numbers 0 and 1 for protobuf serialization; PET_OPEN_PLACE_WAREHOUSE is 0, so it is
 * also the type's default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetSavePlace")]
  public enum PetSavePlace
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PET_OPEN_PLACE_WAREHOUSE", Value=0)]
    PET_OPEN_PLACE_WAREHOUSE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_OPEN_PLACE_ARENA", Value=1)]
    PET_OPEN_PLACE_ARENA = 1
  }
}
