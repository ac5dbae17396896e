/*
 * Four colors numbered 2 to 5, declared from highest to lowest. The order of declaration does not
 * change the values, and 0 and 1 name no color.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SignetColor")]
  public enum SignetColor
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Purple", Value=5)]
    Purple = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Orange", Value=4)]
    Orange = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Blue", Value=3)]
    Blue = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Green", Value=2)]
    Green = 2
  }
}
