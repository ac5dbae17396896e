/*
 * Response message with no mapped fields; any tags it receives are held in extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="OpenSkillNodeResponse")]
  public class OpenSkillNodeResponse : IExtensible
  {
    public OpenSkillNodeResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
