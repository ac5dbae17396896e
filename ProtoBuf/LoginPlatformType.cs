/*
 * Protobuf enum in which names share values: the three members set to 1 are equal, as are the
 * three set to 2, so comparisons and decoded values cannot tell them apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"LoginPlatformType")]
  public enum LoginPlatformType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"INNER", Value=1)]
    INNER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"HAPPY_UC", Value=2)]
    HAPPY_UC = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Weibo", Value=1)]
    Weibo = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"WX", Value=2)]
    WX = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_WINDOWS", Value=1)]
    LOGIN_WINDOWS = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SDK_LANMETIA", Value=2)]
    LOGIN_SDK_LANMETIA = 2
  }
}
