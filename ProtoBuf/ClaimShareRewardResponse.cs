/*
 * Response message with no mapped fields; any incoming tags end up only in the extension store
 * behind extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ClaimShareRewardResponse")]
  public class ClaimShareRewardResponse : IExtensible
  {
    public ClaimShareRewardResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
