/*
 * Data object for one guild member, with a required player_id, an optional name and an optional
 * guild_status.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OperatedGuildMemberDto")]
  public class OperatedGuildMemberDto : global::ProtoBuf.IExtensible
  {
    public OperatedGuildMemberDto() {}
    
    /// <summary>
    /// Required, so it is written on every send, even when it is 0.
    /// </summary>
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Null when unset or absent from the message, so readers must allow for null.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Omitted on the wire when 0, so a status of 0 and a missing status read back the same.
    /// </summary>
    private int _guild_status = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_status
    {
      get { return _guild_status; }
      set { _guild_status = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
