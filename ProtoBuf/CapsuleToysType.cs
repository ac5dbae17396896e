/*
 * Protobuf enum of five kinds with wire values 0 to 4; Normal is 0, so a default-initialized
 * CapsuleToysType variable reads as Normal.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CapsuleToysType")]
  public enum CapsuleToysType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
    Normal = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Equipment", Value=1)]
    Equipment = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Gemstone", Value=2)]
    Gemstone = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"XiuLianItem", Value=3)]
    XiuLianItem = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FateStone", Value=4)]
    FateStone = 4
  }
}
