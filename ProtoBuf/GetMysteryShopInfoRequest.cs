/*
 * Request message with no mapped fields, so it encodes to nothing beyond any stored extension
 * data.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetMysteryShopInfoRequest")]
  public class GetMysteryShopInfoRequest : IExtensible
  {
    public GetMysteryShopInfoRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
