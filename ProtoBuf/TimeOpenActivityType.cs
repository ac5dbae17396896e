using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Activity type of a timed activity.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TimeOpenActivityType")]
  public enum TimeOpenActivityType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDRIVALBATTLE", Value=1)]
    GUILDRIVALBATTLE = 1
  }
}
