/*
 * Request with one required int, config_id, under tag 1, written as a varint even when 0; unknown
 * incoming fields are kept through extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="BuyMysteryItemRequest")]
  public class BuyMysteryItemRequest : IExtensible
  {
    public BuyMysteryItemRequest() {}

    /// <summary>
    /// TwosComplement is plain varint, so a negative id costs ten bytes rather than being
    /// zigzag-packed.
    /// </summary>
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
