/*
 * Enumerates team guardian states 1 to 7, from TEAM_GUARDIAN_ADDING to TEAM_GUARDIAN_PREPARING,
 * followed by three more names that reuse the values 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TeamGuardianStateType")]
  public enum TeamGuardianStateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_ADDING", Value=1)]
    TEAM_GUARDIAN_ADDING = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_READLY", Value=2)]
    TEAM_GUARDIAN_READLY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_REMOVING", Value=3)]
    TEAM_GUARDIAN_REMOVING = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_INVITING", Value=4)]
    TEAM_GUARDIAN_INVITING = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_INVITED", Value=5)]
    TEAM_GUARDIAN_INVITED = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_IGNORED", Value=6)]
    TEAM_GUARDIAN_IGNORED = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_GUARDIAN_PREPARING", Value=7)]
    TEAM_GUARDIAN_PREPARING = 7,

    /// <summary>
    /// NOT_READY_OR_ASSISTANT, NOT_OPEN_GUARDIAN and OFFLINE equal TEAM_GUARDIAN_ADDING,
    /// TEAM_GUARDIAN_READLY and TEAM_GUARDIAN_REMOVING, so a value of 3 compares equal to both
    /// OFFLINE and TEAM_GUARDIAN_REMOVING.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_READY_OR_ASSISTANT", Value=1)]
    NOT_READY_OR_ASSISTANT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_OPEN_GUARDIAN", Value=2)]
    NOT_OPEN_GUARDIAN = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=3)]
    OFFLINE = 3
  }
}
