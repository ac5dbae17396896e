/*
 * Reply message with no result field; it encodes to zero bytes, and any fields present on the wire
 * are held in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteReadMailsResponse")]
  public class DeleteReadMailsResponse : global::ProtoBuf.IExtensible
  {
    public DeleteReadMailsResponse() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
