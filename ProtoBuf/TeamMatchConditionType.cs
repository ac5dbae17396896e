/*
 * Names three match conditions, but TEAM_MATCH_NEW_HUNT and TEAM_MATCH_HUNT are both 2, so they
 * compare equal and cannot be told apart after decoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TeamMatchConditionType")]
  public enum TeamMatchConditionType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_NEW_LINE", Value=1)]
    TEAM_MATCH_NEW_LINE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_NEW_HUNT", Value=2)]
    TEAM_MATCH_NEW_HUNT = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCH_HUNT", Value=2)]
    TEAM_MATCH_HUNT = 2
  }
}
