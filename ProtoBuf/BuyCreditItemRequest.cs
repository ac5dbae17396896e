/*
 * Protobuf message with two required int32 fields, credit_id as field 1 and count as field 2, plus
 * protobuf-net's store for fields this class does not define.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyCreditItemRequest")]
  public class BuyCreditItemRequest : global::ProtoBuf.IExtensible
  {
    public BuyCreditItemRequest() {}
    
    private int _credit_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"credit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int credit_id
    {
      get { return _credit_id; }
      set { _credit_id = value; }
    }
    private int _count;
    /// <summary>
    /// The tag byte for field 2 is 0x10, so count = 3 encodes as 0x10 0x03; as a plain varint, a
    /// negative count takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
