/*
 * Requests a market price for one item, identified by a required item config id in tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMarketItemPriceRequest")]
  public class GetMarketItemPriceRequest : global::ProtoBuf.IExtensible
  {
    public GetMarketItemPriceRequest() {}
    
    private int _item_cfg_id;
    /// <summary>
    /// Required, so it is written on every serialize even when 0. It is encoded as a TwosComplement
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_cfg_id
    {
      get { return _item_cfg_id; }
      set { _item_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
