/*
 * Reply message with no fields: it serializes to an empty payload, so receiving it is the whole
 * signal, and any extra fields on the wire are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangePlayerStateResponse")]
  public class ChangePlayerStateResponse : global::ProtoBuf.IExtensible
  {
    public ChangePlayerStateResponse() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
