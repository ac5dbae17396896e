/*
 * Request message with no mapped fields; sending it puts only extension data, if any, on the wire.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSignInInfoRequest")]
  public class GetSignInInfoRequest : IExtensible
  {
    public GetSignInInfoRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
