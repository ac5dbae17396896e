/*
 * Protobuf-net message with a single required int at tag 1; TwosComplement encodes it as a plain
 * varint, so a negative value takes ten bytes on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyPhysicalPowerResponse")]
  public class BuyPhysicalPowerResponse : global::ProtoBuf.IExtensible
  {
    public BuyPhysicalPowerResponse() {}
    
    private int _new_power;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_power
    {
      get { return _new_power; }
      set { _new_power = value; }
    }

    /// <summary>
    /// Created lazily to hold fields the contract does not declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
