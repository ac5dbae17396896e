/*
 * Describes a member leaving a guild as a protobuf-net message: a required kicked flag and leaver
 * id, plus two optional names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberQuitDto")]
  public class GuildMemberQuitDto : global::ProtoBuf.IExtensible
  {
    public GuildMemberQuitDto() {}
    
    /// <summary>
    /// Written even when false, so a receiver always gets an explicit value for field 1.
    /// </summary>
    private bool _be_kicked;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"be_kicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool be_kicked
    {
      get { return _be_kicked; }
      set { _be_kicked = value; }
    }
    /// <summary>
    /// A plain varint int; field number 2 must stay fixed for wire compatibility.
    /// </summary>
    private int _quiter_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quiter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quiter_id
    {
      get { return _quiter_id; }
      set { _quiter_id = value; }
    }
    private string _quiter_name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quiter_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string quiter_name
    {
      get { return _quiter_name; }
      set { _quiter_name = value; }
    }
    /// <summary>
    /// Optional like the quitter name: null is skipped on write, and a message lacking field 4
    /// reads back with null here.
    /// </summary>
    private string _operater_name = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"operater_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operater_name
    {
      get { return _operater_name; }
      set { _operater_name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
