/*
 * Response with one required int, config_id, under tag 1. It has the same field layout as
 * BuyMysteryItemRequest, so the bytes of either decode as the other.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="BuyMysteryItemResponse")]
  public class BuyMysteryItemResponse : IExtensible
  {
    public BuyMysteryItemResponse() {}

    private int _config_id;
    [ProtoMember(1, IsRequired = true, Name="config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id; }
      set { _config_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
