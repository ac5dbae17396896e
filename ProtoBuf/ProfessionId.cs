/*
 * Defines a protobuf-net enum whose members go on the wire as their Value numbers, so a member can
 * be renamed without breaking peers but not renumbered.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ProfessionId")]
  public enum ProfessionId
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ProfessionIdWorker", Value=1)]
    ProfessionIdWorker = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Merchant", Value=2)]
    Merchant = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ProfessionIdDoctor", Value=3)]
    ProfessionIdDoctor = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ProfessionIdPolice", Value=4)]
    ProfessionIdPolice = 4,

    /// <summary>
    /// Values 5 to 10 have no member; the King members start at 11.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"KingGreen", Value=11)]
    KingGreen = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"KingOrange", Value=12)]
    KingOrange = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"KingRed", Value=13)]
    KingRed = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"KingPurple", Value=14)]
    KingPurple = 14
  }
}
