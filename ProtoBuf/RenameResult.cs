/*
 * Lists rename outcome codes in which each value from 1 to 4 has two names. For example, Success
 * and RenameSuccess both equal 1, so a comparison against either name matches the same decoded
 * number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RenameResult")]
  public enum RenameResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
    Success = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AldreadyUsed", Value=2)]
    AldreadyUsed = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NotEnoughJade", Value=3)]
    NotEnoughJade = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Loading", Value=4)]
    Loading = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RenameSuccess", Value=1)]
    RenameSuccess = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RenameAlreadyExist", Value=2)]
    RenameAlreadyExist = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RenameContainSensitiveWord", Value=3)]
    RenameContainSensitiveWord = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RenameIsEmpty", Value=4)]
    RenameIsEmpty = 4
  }
}
