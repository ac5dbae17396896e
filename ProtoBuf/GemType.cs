/*
 * Protobuf enum with one member, DRAGON_ESSENCE, wired as 1; the default 0 is unnamed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GemType")]
  public enum GemType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DRAGON_ESSENCE", Value=1)]
    DRAGON_ESSENCE = 1
  }
}
