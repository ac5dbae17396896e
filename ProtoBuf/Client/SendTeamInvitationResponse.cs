/*
 * Carries the server's answer to a team invitation as one required Result code, which protobuf-net
 * writes as a varint. The enum lays three sets of names over the numbers 1 to 9, so each number
 * has three names: 1 is OK, SUCCESS and InCd, and 9 is GUILD_WAR_NOT_IN_FIGHT_RANGE,
 * PLAYER_REPEAT_OP and Success. Callers therefore match on the number, since the name a value
 * prints as may be any of its aliases. Wire fields the contract does not declare are held in an
 * extension object created on demand.
 */
using System;

namespace ProtoBuf {
    /// <summary>
    /// Result of asking another player to join the team; the server answers with one of the reasons
    /// below.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SendTeamInvitationResponse")]
  public class SendTeamInvitationResponse : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Result")]
    public enum Result {
      /// <summary>
      /// Values start at 1, so a zero result means the field was never set rather than success.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name = "OK", Value = 1)] OK = 1,
      [ProtoBuf.ProtoEnum(Name = "OFF_LINE", Value = 2)] OFF_LINE = 2,
      [ProtoBuf.ProtoEnum(Name = "IN_TEAM", Value = 3)] IN_TEAM = 3,
      [ProtoBuf.ProtoEnum(Name = "NOT_OPEN", Value = 4)] NOT_OPEN = 4,
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR", Value = 5)] GUILD_WAR = 5,
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR_IN_FIGHT_RANGE", Value = 6)] GUILD_WAR_IN_FIGHT_RANGE = 6,
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR_NEED_TOKEN", Value = 7)] GUILD_WAR_NEED_TOKEN = 7,
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR_NOT_SAME_GUILD", Value = 8)] GUILD_WAR_NOT_SAME_GUILD = 8,
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR_NOT_IN_FIGHT_RANGE", Value = 9)] GUILD_WAR_NOT_IN_FIGHT_RANGE = 9,

      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_INVITATION", Value=2)]
      ALREADY_INVITATION = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_NOT_EXIST", Value=3)]
      PLAYER_NOT_EXIST = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_NOT_EXIST", Value=4)]
      TEAM_NOT_EXIST = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"LEADER_NOT_SELF", Value=5)]
      LEADER_NOT_SELF = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_FULL", Value=6)]
      TEAM_FULL = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_IN_TEAM", Value=7)]
      PLAYER_IN_TEAM = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_IN_FIGHT", Value=8)]
      TEAM_IN_FIGHT = 8,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_REPEAT_OP", Value=9)]
      PLAYER_REPEAT_OP = 9,

      /// <summary>
      /// This third set starts over at 1, so InCd is the same value as OK and SUCCESS, and one
      /// switch cannot have case labels for both.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"InCd", Value=1)]
      InCd = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"LackMoney", Value=2)]
      LackMoney = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"LackMedal", Value=3)]
      LackMedal = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"AlreadySend", Value=4)]
      AlreadySend = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"LevelOutOfScope", Value=5)]
      LevelOutOfScope = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"FullNumber", Value=6)]
      FullNumber = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"IsLeasts", Value=7)]
      IsLeasts = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"LackInvitation", Value=8)]
      LackInvitation = 8,

      /// <summary>
      /// Success has the value 9, unlike SUCCESS and OK at 1, so a check against it also matches
      /// PLAYER_REPEAT_OP and GUILD_WAR_NOT_IN_FIGHT_RANGE.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=9)]
      Success = 9
    }
    
    private ProtoBuf.SendTeamInvitationResponse.Result _result;

    /// <summary>
    /// Required field: a response without it fails to deserialize.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.SendTeamInvitationResponse.Result result
    {
      get { return _result; }
      set { _result = value; }
    }

        private IExtension extensionObject;

            /// <summary>
            /// Returns the stored extension and creates it only when createIfMissing is true;
            /// otherwise the result can be null.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
