/*
 * Protobuf-net message with one required int at tag 1, written as a varint on every serialization,
 * even when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyPhysicalPowerRequest")]
  public class BuyPhysicalPowerRequest : global::ProtoBuf.IExtensible
  {
    public BuyPhysicalPowerRequest() {}
    
    private int _spend;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"spend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spend
    {
      get { return _spend; }
      set { _spend = value; }
    }

    /// <summary>
    /// Holds fields read from the wire that the contract does not declare, so they are written back
    /// when the object is serialized again; it is created on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
