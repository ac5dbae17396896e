/*
 * Request with two required ints, config_id at tag 1 and amount at tag 2, both written every time
 * even when 0.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="BuyNormalItemRequest")]
  public class BuyNormalItemRequest : IExtensible
  {
    public BuyNormalItemRequest() {}

    private int _config_id;
    [ProtoMember(1, IsRequired = true, Name="config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id; }
      set { _config_id = value; }
    }

    /// <summary>
    /// Plain varint encoding: a negative amount is accepted here and costs ten bytes on the wire.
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
