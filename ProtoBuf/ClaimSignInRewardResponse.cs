/*
 * Response message without mapped fields; any received tags are kept in extensionObject and are
 * not otherwise reachable.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ClaimSignInRewardResponse")]
  public class ClaimSignInRewardResponse : IExtensible
  {
    public ClaimSignInRewardResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
