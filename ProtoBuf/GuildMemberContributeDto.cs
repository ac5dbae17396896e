/*
 * Records one member's contribution as a protobuf-net message: an optional name, a required config
 * id and an optional build degree.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberContributeDto")]
  public class GuildMemberContributeDto : global::ProtoBuf.IExtensible
  {
    public GuildMemberContributeDto() {}
    
    private string _name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Required, so it is always written, even when 0.
    /// </summary>
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    /// <summary>
    /// Optional with a DefaultValue of 0: a value of 0 is not written, and a missing field reads
    /// back as 0, so receivers cannot tell zero from absent. Any other value, such as 15, is sent
    /// as field 3.
    /// </summary>
    private int _build_degree = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"build_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int build_degree
    {
      get { return _build_degree; }
      set { _build_degree = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
