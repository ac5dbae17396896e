/*
 * A protobuf-net request message with a required int buy_type and an optional int param.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuicklyBuyRequest")]
  public class QuicklyBuyRequest : global::ProtoBuf.IExtensible
  {
    public QuicklyBuyRequest() {}
    
    /// <summary>
    /// buy_type is a plain int, so the serializer writes whatever number is set without checking it
    /// against any enum.
    /// </summary>
    private int _buy_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_type
    {
      get { return _buy_type; }
      set { _buy_type = value; }
    }
    /// <summary>
    /// param is left out when it equals its DefaultValue of 0, and an absent field reads back as 0.
    /// The receiver therefore sees 0 and "not sent" as the same.
    /// </summary>
    private int _param = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param
    {
      get { return _param; }
      set { _param = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
