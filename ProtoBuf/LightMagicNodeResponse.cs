/*
 * Reply carrying one required int, lighted_node_id, at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LightMagicNodeResponse")]
  public class LightMagicNodeResponse : global::ProtoBuf.IExtensible
  {
    public LightMagicNodeResponse() {}
    
    /// <summary>
    /// A 0 is written explicitly rather than omitted because the field is required, and the value
    /// goes out as a varint.
    /// </summary>
    private int _lighted_node_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lighted_node_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lighted_node_id
    {
      get { return _lighted_node_id; }
      set { _lighted_node_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
