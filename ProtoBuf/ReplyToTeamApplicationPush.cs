/*
 * Carries a pushed reply to a team application as a protobuf-net message: the leader's player
 * data, whether the reply agreed, the leader's position and a guardian UI flag. protobuf-net
 * matches fields by the tag numbers 1 to 4. Changing a number therefore breaks compatibility with
 * the other side, while renaming a property does not.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamApplicationPush")]
  public class ReplyToTeamApplicationPush : global::ProtoBuf.IExtensible
  {
    public ReplyToTeamApplicationPush() {}
    
    private TeamOpPlayerDto _leader = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamOpPlayerDto leader
    {
      get { return _leader; }
      set { _leader = value; }
    }
    private bool _agreed;
    /// <summary>
    /// IsRequired makes protobuf-net write agreed even when it is false, so a refusal is still sent
    /// explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agreed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreed
    {
      get { return _agreed; }
      set { _agreed = value; }
    }
    private PositionDto _leader_location = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leader_location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PositionDto leader_location
    {
      get { return _leader_location; }
      set { _leader_location = value; }
    }
    private bool _is_open_guardian_ui = default(bool);
    /// <summary>
    /// With DefaultValue false, protobuf-net skips the field when it is false, so a reader cannot
    /// tell a sent false from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_open_guardian_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_open_guardian_ui
    {
      get { return _is_open_guardian_ui; }
      set { _is_open_guardian_ui = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
