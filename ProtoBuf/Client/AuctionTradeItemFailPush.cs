/*
 * Message wrapping one TradeItemDto as required field 1, which protobuf-net writes as a nested
 * length-prefixed message; the setter stores the reference as given, without copying it.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AuctionTradeItemFailPush")]
  public class AuctionTradeItemFailPush : global::ProtoBuf.IExtensible
  {    
    private ProtoBuf.TradeItemDto _item;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.TradeItemDto item
    {
      get { return _item; }
      set { _item = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
