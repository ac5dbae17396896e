/*
 * Protobuf enum numbered 1 to 3; no member is 0, so default(MarryScope) matches no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MarryScope")]
  public enum MarryScope
  {
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND", Value=1)]
    FRIEND = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=2)]
    GUILD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=3)]
    WORLD = 3
  }
}
