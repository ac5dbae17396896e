/*
 * Request message with no fields of its own, so an encoded instance is empty unless its extension
 * store holds data.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ClaimShareRewardRequest")]
  public class ClaimShareRewardRequest : IExtensible
  {
    public ClaimShareRewardRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
