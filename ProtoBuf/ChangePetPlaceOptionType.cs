/*
 * Protobuf enum with only the wire values 1 and 2; default(ChangePetPlaceOptionType) is 0, which
 * matches neither name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// ChangePetPlaceResponse.optionType.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChangePetPlaceOptionType")]
  public enum ChangePetPlaceOptionType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"EXECUTE_STORE", Value=1)]
    EXECUTE_STORE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EXECUTE_TAKE", Value=2)]
    EXECUTE_TAKE = 2
  }
}
