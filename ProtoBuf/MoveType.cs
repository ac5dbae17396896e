/*
 * Declares no members; EnumPassthru lets protobuf-net keep any wire integer as-is.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MoveType", EnumPassthru=true)]
  public enum MoveType
  {
  }
}
