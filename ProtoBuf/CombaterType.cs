/*
 * Lists the kinds of combatant as protobuf enum codes numbered 1 to 4, with one extra name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CombaterType")]
  public enum CombaterType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"COMBATER_TYPE_PLAYER", Value=1)]
    COMBATER_TYPE_PLAYER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBATER_TYPE_PARNTER", Value=2)]
    COMBATER_TYPE_PARNTER = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBATER_TYPE_PET", Value=3)]
    COMBATER_TYPE_PET = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBATER_TYPE_MONSTER", Value=4)]
    COMBATER_TYPE_MONSTER = 4,

    /// <summary>
    /// PLAYER shares value 1 with COMBATER_TYPE_PLAYER, so the two names compare equal and encode
    /// identically.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=1)]
    PLAYER = 1
  }
}
