/*
 * Request message with no fields of its own; an encoded instance carries only what its extension
 * store holds.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetFreeCapsuleToysInfoRequest")]
  public class GetFreeCapsuleToysInfoRequest : IExtensible
  {
    public GetFreeCapsuleToysInfoRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
