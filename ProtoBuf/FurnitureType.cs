/*
 * Memberless protobuf enum; default(FurnitureType) is 0, with no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"FurnitureType")]
  public enum FurnitureType
  {
  }
}
