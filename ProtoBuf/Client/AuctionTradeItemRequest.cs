/*
 * Message with two required ints, money as field 1 and trade_id as field 7; both are always
 * written as varints.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AuctionTradeItemRequest")]
  public class AuctionTradeItemRequest : global::ProtoBuf.IExtensible
  {    
    private int _money;
    private int _trade_id;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// The wire tag is 7, not 2. Tags identify fields, not the order of declaration, so this number
    /// must match the peer's definition.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"trade_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trade_id
    {
      get { return _trade_id; }
      set { _trade_id = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
