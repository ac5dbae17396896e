/*
 * Request message with no fields; it serializes to zero bytes and keeps any unexpected wire fields
 * in its extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMagicLevelRequest")]
  public class GetMagicLevelRequest : global::ProtoBuf.IExtensible
  {
    public GetMagicLevelRequest() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
