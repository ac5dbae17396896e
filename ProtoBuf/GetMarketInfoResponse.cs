/*
 * Returns market information as one optional MarketInfoDto under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMarketInfoResponse")]
  public class GetMarketInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetMarketInfoResponse() {}
    
    /// <summary>
    /// Null by default. A null value is left out of the payload, and a reply without tag 1 decodes
    /// as null.
    /// </summary>
    private MarketInfoDto _market_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"market_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MarketInfoDto market_info
    {
      get { return _market_info; }
      set { _market_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
