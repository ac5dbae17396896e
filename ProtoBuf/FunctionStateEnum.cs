/*
 * Single-member protobuf enum; default(FunctionStateEnum) is 0, which names no member, unlike
 * FunState_None at 10000.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"FunctionStateEnum")]
  public enum FunctionStateEnum
  {
    [global::ProtoBuf.ProtoEnum(Name=@"FunState_None", Value=10000)]
    FunState_None = 10000
  }
}
