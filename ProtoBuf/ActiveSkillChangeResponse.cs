/*
 * Response message with no mapped fields; anything read from the wire is kept only in the
 * extension store held by extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ActiveSkillChangeResponse")]
  public class ActiveSkillChangeResponse : IExtensible
  {
    public ActiveSkillChangeResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
