/*
 * A wire enum for the four hunt match states, numbered 1 to 4, with no member at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"HuntMatchStateType")]
  public enum HuntMatchStateType
  {
    /// <summary>
    /// Because no member is 0, a HuntMatchStateType field left at its C# default holds a value
    /// outside the named set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HUNT_MATCH_STATE_HUNT_TIME", Value=1)]
    HUNT_MATCH_STATE_HUNT_TIME = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"HUNT_MATCH_STATE_LOOKING_TIME", Value=2)]
    HUNT_MATCH_STATE_LOOKING_TIME = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"HUNT_MATCH_STATE_WAIT_START", Value=3)]
    HUNT_MATCH_STATE_WAIT_START = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"HUNT_MATCH_STATE_END", Value=4)]
    HUNT_MATCH_STATE_END = 4
  }
}
