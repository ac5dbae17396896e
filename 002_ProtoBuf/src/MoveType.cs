using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MoveType")]
  public enum MoveType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"MoveType_1", Value=1)]
    MoveType_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MoveType_3", Value=3)]
    MoveType_3 = 3
  }
}
