/*
 * Response message with no mapped fields; anything received is kept only in the extension store
 * behind extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="OpenCapsuleToysResponse")]
  public class OpenCapsuleToysResponse : IExtensible
  {
    public OpenCapsuleToysResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
