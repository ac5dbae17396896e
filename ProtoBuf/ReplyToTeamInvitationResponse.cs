/*
 * Returns the outcome of replying to a team invitation: a Result code plus the leader's map
 * location, the leader's id and the guardian UI flag. Every field is optional, so protobuf-net
 * omits each one that holds its default: null for leader_location, and 0 or false for the others.
 * The nested Result enum lists the codes protobuf-net maps to and from the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamInvitationResponse")]
  public class ReplyToTeamInvitationResponse : global::ProtoBuf.IExtensible
  {
    public ReplyToTeamInvitationResponse() {}
    
    /// <summary>
    /// Starts as default(Result), which is 0 and matches no named member, since SUCCESS is 1; a
    /// message without tag 1 reads back as that 0, not as SUCCESS.
    /// </summary>
    private Result _result = default(Result);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(Result))]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    private MapLocationDto _leader_location = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leader_location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MapLocationDto leader_location
    {
      get { return _leader_location; }
      set { _leader_location = value; }
    }
    private int _leader_id = default(int);
    /// <summary>
    /// A leader_id of 0 equals DefaultValue and is not written, so 0 and a missing id look the same
    /// to the reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leader_id
    {
      get { return _leader_id; }
      set { _leader_id = value; }
    }
    private bool _is_open_guardian_ui = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_open_guardian_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_open_guardian_ui
    {
      get { return _is_open_guardian_ui; }
      set { _is_open_guardian_ui = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      /// <summary>
      /// Value gives the number on the wire; each name here maps to a distinct number from 1 to 8.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_BAD_STATE", Value=2)]
      FAILD_BAD_STATE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_GUILD_MAX", Value=3)]
      FAILD_GUILD_MAX = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_INVITING", Value=4)]
      FAILD_INVITING = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_LOCI_NOT_ENOUGH", Value=5)]
      FAILD_LOCI_NOT_ENOUGH = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_BEEN_KICKED_OUT", Value=6)]
      FAILD_BEEN_KICKED_OUT = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_EXPIRED", Value=7)]
      FAILD_EXPIRED = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"FAILD_ALREADY_WITH_TEAM", Value=8)]
      FAILD_ALREADY_WITH_TEAM = 8
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
