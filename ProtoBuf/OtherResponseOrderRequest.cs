/*
 * Describes a protobuf-net message of three required int fields numbered 1 to 3. All three are
 * written on every serialization, even at 0, and unknown fields from a sender are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherResponseOrderRequest")]
  public class OtherResponseOrderRequest : global::ProtoBuf.IExtensible
  {
    public OtherResponseOrderRequest() {}
    
    private int _response;
    /// <summary>
    /// TwosComplement writes each int as a plain varint, so 5 takes one byte while a negative value
    /// such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int response
    {
      get { return _response; }
      set { _response = value; }
    }
    private int _orderTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int orderTime
    {
      get { return _orderTime; }
      set { _orderTime = value; }
    }
    private int _marry_scope;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"marry_scope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int marry_scope
    {
      get { return _marry_scope; }
      set { _marry_scope = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
