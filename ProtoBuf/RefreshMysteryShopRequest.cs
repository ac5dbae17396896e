/*
 * Request carrying only a required SpendType under tag 1, laid out like spend_type in
 * OpenCapsuleToysRequest.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="RefreshMysteryShopRequest")]
  public class RefreshMysteryShopRequest : IExtensible
  {
    public RefreshMysteryShopRequest() {}

    /// <summary>
    /// Written as the enum's numeric value in a varint, even when that value is 0.
    /// </summary>
    private SpendType _spend_type;
    [ProtoMember(1, IsRequired = true, Name="spend_type", DataFormat = DataFormat.TwosComplement)]
    public SpendType spend_type
    {
      get { return _spend_type; }
      set { _spend_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
