/*
 * Lists match results 1 to 3; every name carries the TEAM_MATCH_FAIL_ prefix, including
 * TEAM_MATCH_FAIL_SUCCESS at 3, and 0 has no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TeamMatchResultType")]
  public enum TeamMatchResultType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_FAIL_UNKNOWN", Value=1)]
    TEAM_MATCH_FAIL_UNKNOWN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_FAIL_NO_TEAM", Value=2)]
    TEAM_MATCH_FAIL_NO_TEAM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_FAIL_SUCCESS", Value=3)]
    TEAM_MATCH_FAIL_SUCCESS = 3
  }
}
