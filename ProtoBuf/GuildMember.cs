/*
 * Declares the protobuf-net contracts for guild membership: approving all pending applications,
 * approving or refusing a single applicant, accepting an invite, applying to a guild, a push that
 * carries an applicant, and a bless request with an empty reply. The reply types return enum
 * results, written as integer varints. Two of them add an optional leave_guild_left_time that is
 * dropped from the wire while it is 0. Each class keeps its own IExtensible slot for fields this
 * contract does not declare.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.ComponentModel;
using System;

namespace ProtoBuf{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeAllApplyJoinRequest")]
  public class AgreeAllApplyJoinRequest : pb::IExtensible {
    /// <summary>
    /// Required bool, so field 1 is written as 0 or 1 even when it is false. The receiver always
    /// gets an explicit choice.
    /// </summary>
    private bool _memberOrTraineer;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"memberOrTraineer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool memberOrTraineer {
      get { return _memberOrTraineer; }
      set { _memberOrTraineer = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeAllApplyJoinResponse")]
  public class AgreeAllApplyJoinResponse : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeApplyJoinGuildRequest")]
  public class AgreeApplyJoinGuildRequest : pb::IExtensible {
    /// <summary>
    /// The applicant id and the agree flag are both required fields, 1 and 2, so a refusal (agree
    /// false) is still encoded explicitly rather than omitted.
    /// </summary>
    private int _applicant_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"applicant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int applicant_id {
      get { return _applicant_id; }
      set { _applicant_id = value; }
    }
  
    private bool _agree;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agree {
      get { return _agree; }
      set { _agree = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeApplyJoinGuildResponse")]
  public class AgreeApplyJoinGuildResponse : pb::IExtensible {
    /// <summary>
    /// The AgreeApplyJoinGuildResult enum is encoded as its integer value. Being required, it is
    /// written even when it holds the zero member.
    /// </summary>
    private AgreeApplyJoinGuildResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AgreeApplyJoinGuildResult result {
      get { return _result; }
      set { _result = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeInviteJoinGuildRequest")]
  public class AgreeInviteJoinGuildRequest : pb::IExtensible {
    private int _guild_id;
    /// <summary>
    /// Required guild id, written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeInviteJoinGuildResponse")]
  public class AgreeInviteJoinGuildResponse : pb::IExtensible {
    /// <summary>
    /// The enum result is always written. The optional timer after it appears only when it is not
    /// zero.
    /// </summary>
    private AgreeInviteJoinGuildResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AgreeInviteJoinGuildResult result {
      get { return _result; }
      set { _result = value; }
    }
  
    /// <summary>
    /// The initializer matches the DefaultValue of 0, so a reply that omits field 2 reads as 0. Any
    /// nonzero value is written as a varint.
    /// </summary>
    private int _leave_guild_left_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leave_guild_left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int leave_guild_left_time {
      get { return _leave_guild_left_time; }
      set { _leave_guild_left_time = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyJoinGuildRequest")]
  public class ApplyJoinGuildRequest : pb::IExtensible {
    private int _guild_id;
    /// <summary>
    /// Required guild id under field 1, the same layout as AgreeInviteJoinGuildRequest.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyJoinGuildResponse")]
  public class ApplyJoinGuildResponse : pb::IExtensible {
    /// <summary>
    /// Required enum result under field 1, encoded as its integer value.
    /// </summary>
    private ApplyJoinGuildResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ApplyJoinGuildResult result {
      get { return _result; }
      set { _result = value; }
    }
  
    /// <summary>
    /// Optional timer that defaults to 0. It is left out while it is 0, so an absent field and a
    /// value of 0 look the same.
    /// </summary>
    private int _leave_guild_left_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leave_guild_left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int leave_guild_left_time {
      get { return _leave_guild_left_time; }
      set { _leave_guild_left_time = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyJoinGuildPush")]
  public class ApplyJoinGuildPush : pb::IExtensible {
    /// <summary>
    /// A nested GuildApplyMemberDto, written as a length-delimited sub-message under field 1. Its
    /// own contract decides what goes inside.
    /// </summary>
    private GuildApplyMemberDto _apply_member;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apply_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GuildApplyMemberDto apply_member {
      get { return _apply_member; }
      set { _apply_member = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlessGuildRequest")]
  public class BlessGuildRequest : pb::IExtensible {
    /// <summary>
    /// Required int, written even when it is 0. Negative values take ten bytes under
    /// TwosComplement.
    /// </summary>
    private int _bless_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bless_type {
      get { return _bless_type; }
      set { _bless_type = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields. The reply's type alone carries the answer to the bless request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlessGuildResponse")]
  public class BlessGuildResponse : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
