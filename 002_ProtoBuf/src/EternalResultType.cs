using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EternalResultType")]
  public enum EternalResultType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_1", Value=1)]
    EternalResultType_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_2", Value=2)]
    EternalResultType_2 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_3", Value=3)]
    EternalResultType_3 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_4", Value=4)]
    EternalResultType_4 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_5", Value=5)]
    EternalResultType_5 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_6", Value=6)]
    EternalResultType_6 = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_7", Value=7)]
    EternalResultType_7 = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_8", Value=8)]
    EternalResultType_8 = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_9", Value=9)]
    EternalResultType_9 = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_10", Value=10)]
    EternalResultType_10 = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"EternalResultType_11", Value=11)]
    EternalResultType_11 = 11
  }
}
