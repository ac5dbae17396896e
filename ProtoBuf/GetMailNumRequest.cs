/*
 * Request message with no fields; it serializes to an empty payload and keeps unknown incoming
 * fields in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMailNumRequest")]
  public class GetMailNumRequest : global::ProtoBuf.IExtensible
  {
    public GetMailNumRequest() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
