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
      [ProtoBuf.ProtoEnum(Name = "GUILD_WAR_NOT_IN_FIGHT_RANGE", Value = 9)] GUILD_WAR_NOT_IN_FIGHT_RANGE = 9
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

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
