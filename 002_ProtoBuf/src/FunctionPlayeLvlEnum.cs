using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"FunctionPlayeLvlEnum")]
  public enum FunctionPlayeLvlEnum
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Fun_140012", Value=1)]
    Fun_140012 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Fun_150001", Value=2)]
    Fun_150001 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Fun_160002", Value=3)]
    Fun_160002 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_210601", Value=4)]
    FunLv_210601 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_230009", Value=5)]
    FunLv_230009 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_290011", Value=6)]
    FunLv_290011 = 6
  }
}
