/*
 * Reply message with no fields; it serializes to zero bytes, and unknown fields from the wire are
 * kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LsGsLoadRegistResponse")]
  public class LsGsLoadRegistResponse : global::ProtoBuf.IExtensible
  {
    public LsGsLoadRegistResponse() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
