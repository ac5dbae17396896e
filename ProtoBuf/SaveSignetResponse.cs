/*
 * Response message with no mapped fields; anything it receives stays only in extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="SaveSignetResponse")]
  public class SaveSignetResponse : IExtensible
  {
    public SaveSignetResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
