/*
 * Request message with no mapped fields; an encoded instance is empty unless extension data is
 * stored.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSignetLvRequest")]
  public class GetSignetLvRequest : IExtensible
  {
    public GetSignetLvRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
