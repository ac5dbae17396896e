/*
 * Response message with no mapped fields; any tags it receives are held only in extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="EquipSignetResponse")]
  public class EquipSignetResponse : IExtensible
  {
    public EquipSignetResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
