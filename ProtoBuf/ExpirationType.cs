/*
 * Enumerates four expiration kinds for protobuf messages; each ProtoEnum pins its wire value, so
 * the numbers 0 to 3 must stay fixed even if members are renamed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ExpirationType")]
  public enum ExpirationType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TIME_EXPIRATION", Value=0)]
    TIME_EXPIRATION = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"DAY_EXPIRATION", Value=1)]
    DAY_EXPIRATION = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTH_EXPIRATION", Value=2)]
    MONTH_EXPIRATION = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FOREVER_EXPIRATION", Value=3)]
    FOREVER_EXPIRATION = 3
  }
}
