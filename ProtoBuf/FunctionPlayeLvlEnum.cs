/*
 * Six named wire values for a protobuf enum; each name repeats its number, and 140012 encodes as a
 * three-byte varint since it lies between 2^14 and 2^21.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"FunctionPlayeLvlEnum")]
  public enum FunctionPlayeLvlEnum
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Fun_140012", Value=140012)]
    Fun_140012 = 140012,

    [global::ProtoBuf.ProtoEnum(Name=@"Fun_150001", Value=150001)]
    Fun_150001 = 150001,

    [global::ProtoBuf.ProtoEnum(Name=@"Fun_160002", Value=160002)]
    Fun_160002 = 160002,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_210601", Value=210601)]
    FunLv_210601 = 210601,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_230009", Value=230009)]
    FunLv_230009 = 230009,

    [global::ProtoBuf.ProtoEnum(Name=@"FunLv_290011", Value=290011)]
    FunLv_290011 = 290011
  }
}
