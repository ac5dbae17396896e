/*
 * Names the numbers 1 and 2 for protobuf serialization; no member has the default value 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetSaveOption")]
  public enum PetSaveOption
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PET_SAVE_OPTION_TO_BUFFER", Value=1)]
    PET_SAVE_OPTION_TO_BUFFER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SAVE_OPTION_TO_WAREHOUSE", Value=2)]
    PET_SAVE_OPTION_TO_WAREHOUSE = 2
  }
}
