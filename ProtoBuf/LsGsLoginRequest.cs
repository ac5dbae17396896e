/*
 * Request message with no fields, so its payload is empty; any unrecognized fields read with it
 * are held in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LsGsLoginRequest")]
  public class LsGsLoginRequest : global::ProtoBuf.IExtensible
  {
    public LsGsLoginRequest() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
