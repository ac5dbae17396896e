/*
 * Memberless enum; EnumPassthru lets protobuf-net carry any integer value through unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ClientShareType", EnumPassthru=true)]
  public enum ClientShareType
  {
  }
}
