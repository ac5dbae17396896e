/*
 * Memberless protobuf enum contract; any value held is an unnamed integer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"FunctionTaskIdEnum")]
  public enum FunctionTaskIdEnum
  {
  }
}
