/*
 * Declares a protobuf-net message with no fields. A new instance serializes to zero bytes, and any
 * fields read from a sender go to the extension object and are written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherResponseOrderResponse")]
  public class OtherResponseOrderResponse : global::ProtoBuf.IExtensible
  {
    public OtherResponseOrderResponse() {}
    

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
