/*
 * Wire values for the stages of an advanced PvP round, numbered 1 to 6 in order, with each
 * ProtoEnum name and value matching its C# member.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"AdvancedPvpStatue")]
  public enum AdvancedPvpStatue
  {
    /// <summary>
    /// No member has 0, so an enum field of this type left at its default holds a value outside the
    /// declared stages.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_STEP_1", Value=1)]
    ADVANCED_PVP_STATUE_STEP_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_STEP_1_MATCH_END", Value=2)]
    ADVANCED_PVP_STATUE_STEP_1_MATCH_END = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_WAIT_STEP_2", Value=3)]
    ADVANCED_PVP_STATUE_WAIT_STEP_2 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_STEP_2", Value=4)]
    ADVANCED_PVP_STATUE_STEP_2 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_WAIT_STEP_3", Value=5)]
    ADVANCED_PVP_STATUE_WAIT_STEP_3 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ADVANCED_PVP_STATUE_WAIT_ALL_COMBAT", Value=6)]
    ADVANCED_PVP_STATUE_WAIT_ALL_COMBAT = 6
  }
}
