/*
 * Reply message with no fields that encodes to zero bytes and keeps any unknown incoming fields in
 * its extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LsGsLoginResponse")]
  public class LsGsLoginResponse : global::ProtoBuf.IExtensible
  {
    public LsGsLoginResponse() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
