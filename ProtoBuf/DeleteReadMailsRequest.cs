/*
 * Request message with no fields; it serializes to an empty payload, and the extension slot only
 * collects unknown fields.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteReadMailsRequest")]
  public class DeleteReadMailsRequest : global::ProtoBuf.IExtensible
  {
    public DeleteReadMailsRequest() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
