/*
 * Carries an optional guild name and manifesto text as two protobuf-net string fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateGuildManifestoDto")]
  public class UpdateGuildManifestoDto : global::ProtoBuf.IExtensible
  {
    public UpdateGuildManifestoDto() {}
    
    /// <summary>
    /// Null by default and skipped when null, so a sender can set just one of name and manifesto.
    /// Decoding leaves an absent one null, while an empty string is written and reads back empty.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _manifesto = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string manifesto
    {
      get { return _manifesto; }
      set { _manifesto = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
