/*
 * Defines a protobuf-net message holding one optional string, name, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRandomNameResponse")]
  public class GetRandomNameResponse : global::ProtoBuf.IExtensible
  {
    public GetRandomNameResponse() {}
    
    /// <summary>
    /// Defaults to null and is skipped while null, so a reply lacking tag 1 reads back with name
    /// null rather than an empty string.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
