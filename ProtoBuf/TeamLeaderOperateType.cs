/*
 * Lists the single team leader operation, formation, as value 1; 0 has no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TeamLeaderOperateType")]
  public enum TeamLeaderOperateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_LEADER_OPERATE_FORMATION", Value=1)]
    TEAM_LEADER_OPERATE_FORMATION = 1
  }
}
