/*
 * Wire enum with three members, DAY_ONCE at 0, WEEK_ONCE at 1 and MONTH_ONCE at 2; 0 is also the
 * C# default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ExchangeTimeType")]
  public enum ExchangeTimeType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DAY_ONCE", Value=0)]
    DAY_ONCE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_ONCE", Value=1)]
    WEEK_ONCE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTH_ONCE", Value=2)]
    MONTH_ONCE = 2
  }
}
