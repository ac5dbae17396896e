/*
 * Reports how a team application turned out as a single required enum field. The nested Result
 * enum has ten members numbered 1 to 10, and only the number travels on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendTeamApplicationResponse")]
  public class SendTeamApplicationResponse : global::ProtoBuf.IExtensible
  {
    public SendTeamApplicationResponse() {}
    
    private Result _result;
    /// <summary>
    /// Required, so it is written even when unset. A new response holds 0, which matches no Result
    /// member, until a code is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Nested, so other code names it SendTeamApplicationResponse.Result. Its values run without
    /// gaps from 1 to 10, with SUCCESS as 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_APPLICATION", Value=2)]
      ALREADY_APPLICATION = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_NOT_EXIST", Value=3)]
      PLAYER_NOT_EXIST = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"LEADER_NOT_SELF", Value=4)]
      LEADER_NOT_SELF = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"IN_TEAM", Value=5)]
      IN_TEAM = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_NOT_EXIST", Value=6)]
      TEAM_NOT_EXIST = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_FULL", Value=7)]
      TEAM_FULL = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_IN_TEAM", Value=8)]
      PLAYER_IN_TEAM = 8,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_IN_FIGHT", Value=9)]
      TEAM_IN_FIGHT = 9,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_REPEAT_OP", Value=10)]
      PLAYER_REPEAT_OP = 10
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
