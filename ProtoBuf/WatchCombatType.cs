/*
 * Names two ways to pick a combat to watch. WATCH_NORMAL_COMBAT shares the value 1 with
 * WatchByPlayer, so the two compare equal and cannot be told apart once serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"WatchCombatType")]
  public enum WatchCombatType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"WatchByPlayer", Value=1)]
    WatchByPlayer = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"WatchByRoom", Value=2)]
    WatchByRoom = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"WATCH_NORMAL_COMBAT", Value=1)]
    WATCH_NORMAL_COMBAT = 1
  }
}
