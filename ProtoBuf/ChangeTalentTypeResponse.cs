/*
 * Response message with no mapped fields; anything read is kept in extensionObject and written
 * back out if the object is serialized again.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ChangeTalentTypeResponse")]
  public class ChangeTalentTypeResponse : IExtensible
  {
    public ChangeTalentTypeResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
