/*
 * Maps two talent type names to the numbers 1 and 2 for protobuf serialization; no member is 0,
 * which is the type's default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// A player's talent type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PlayerTalentType")]
  public enum PlayerTalentType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PlayerTalentType_Type1", Value=1)]
    PlayerTalentType_Type1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PlayerTalentType_Type2", Value=2)]
    PlayerTalentType_Type2 = 2
  }
}
