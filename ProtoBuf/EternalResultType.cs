/*
 * Enum with no members; EnumPassthru lets any integer value through unmapped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EternalResultType", EnumPassthru=true)]
  public enum EternalResultType
  {
  }
}
