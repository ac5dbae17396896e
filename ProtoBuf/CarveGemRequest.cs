/*
 * Protobuf-net message with two required varint ints at tags 1 and 2; both are written on every
 * serialization, including when they are 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarveGemRequest")]
  public class CarveGemRequest : global::ProtoBuf.IExtensible
  {
    public CarveGemRequest() {}
    
    private int _gem_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_cfg_id
    {
      get { return _gem_cfg_id; }
      set { _gem_cfg_id = value; }
    }
    /// <summary>
    /// Tag 2 identifies this field on the wire, not its place in the class, so reordering the
    /// properties changes nothing but renumbering the tags breaks peers.
    /// </summary>
    private int _equipment_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipment_id
    {
      get { return _equipment_id; }
      set { _equipment_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
