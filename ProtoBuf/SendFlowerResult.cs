/*
 * Numbers three outcomes from 1 to 3, and only that number is written to the wire; no member has
 * the value 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SendFlowerResult")]
  public enum SendFlowerResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=1)]
    NORMAL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND", Value=2)]
    FRIEND = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"INTIMATE", Value=3)]
    INTIMATE = 3
  }
}
