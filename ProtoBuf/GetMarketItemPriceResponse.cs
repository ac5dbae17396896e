/*
 * Returns the market sell price for the requested item as a required int in tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMarketItemPriceResponse")]
  public class GetMarketItemPriceResponse : global::ProtoBuf.IExtensible
  {
    public GetMarketItemPriceResponse() {}
    
    private int _sell_price;
    /// <summary>
    /// Required, so a price of 0 is still sent explicitly. A negative value would take ten bytes as
    /// a TwosComplement varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sell_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sell_price
    {
      get { return _sell_price; }
      set { _sell_price = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
