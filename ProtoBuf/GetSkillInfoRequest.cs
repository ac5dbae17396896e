/*
 * Request message with no mapped fields; it encodes to nothing beyond any stored extension data.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSkillInfoRequest")]
  public class GetSkillInfoRequest : IExtensible
  {
    public GetSkillInfoRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
