/*
 * Response with the same two required tags as BuyNormalItemRequest, config_id at 1 and amount at
 * 2, so the wire layouts of both match.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="BuyNormalItemResponse")]
  public class BuyNormalItemResponse : IExtensible
  {
    public BuyNormalItemResponse() {}

    private int _config_id;
    [ProtoMember(1, IsRequired = true, Name="config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id; }
      set { _config_id = value; }
    }

    /// <summary>
    /// Settable without checks; any range rule on amount is applied outside this type.
    /// </summary>
    private int _amount;
    [ProtoMember(2, IsRequired = true, Name="amount", DataFormat = DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
