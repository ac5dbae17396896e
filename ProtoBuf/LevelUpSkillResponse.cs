/*
 * Response message with no mapped fields; any received tags stay only in extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="LevelUpSkillResponse")]
  public class LevelUpSkillResponse : IExtensible
  {
    public LevelUpSkillResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
