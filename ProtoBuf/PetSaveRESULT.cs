/*
 * Names the numbers 0 to 2 for protobuf serialization. PET_SAVE_RESULT_OK is 0, so a variable of
 * this type that was never set reads as OK.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetSaveRESULT")]
  public enum PetSaveRESULT
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PET_SAVE_RESULT_OK", Value=0)]
    PET_SAVE_RESULT_OK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SAVE_RESULT_BUFFER_FULL", Value=1)]
    PET_SAVE_RESULT_BUFFER_FULL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SAVE_RESULT_WAREHOUSE_FULL", Value=2)]
    PET_SAVE_RESULT_WAREHOUSE_FULL = 2
  }
}
