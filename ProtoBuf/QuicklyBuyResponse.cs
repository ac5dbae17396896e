/*
 * A protobuf-net response message pairing a required int buy_type with a required int new_value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuicklyBuyResponse")]
  public class QuicklyBuyResponse : global::ProtoBuf.IExtensible
  {
    public QuicklyBuyResponse() {}
    
    private int _buy_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_type
    {
      get { return _buy_type; }
      set { _buy_type = value; }
    }
    /// <summary>
    /// Both members are required, so new_value is written even when it is 0, unlike the optional
    /// param of QuicklyBuyRequest.
    /// </summary>
    private int _new_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_value
    {
      get { return _new_value; }
      set { _new_value = value; }
    }

    /// <summary>
    /// Keeps unrecognised fields so that a rewrite does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
