/*
 * Describes one refined property as a property id, an integer quality and a float value, all
 * required and serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefinedPropertyDto")]
  public class RefinedPropertyDto : global::ProtoBuf.IExtensible
  {
    public RefinedPropertyDto() {}
    
    private int _property_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"property_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int property_id
    {
      get { return _property_id; }
      set { _property_id = value; }
    }
    private int _quality;
    /// <summary>
    /// A plain int rather than an enum type, so any integer decodes here without a check against
    /// named values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private float _value;
    /// <summary>
    /// FixedSize writes the float as four raw bytes (wire type fixed32) rather than a varint, so
    /// each value takes the same space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float value
    {
      get { return _value; }
      set { _value = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
