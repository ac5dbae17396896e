/*
 * Message returning a required int result as field 1 and an optional TradeItemDto as field 2. The
 * nested Result enum names the result codes, but result itself is a plain int, so callers cast to
 * compare it.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AuctionTradeItemResponse")]
  public class AuctionTradeItemResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Holds two sets of names over the same values 0 to 5. For example, OK and Success are both 0,
    /// and ILLEGAL_PRICE and HasNoMoney are both 3. Either name matches in a comparison, but a
    /// switch cannot list both names of one value as separate cases.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Result")]
    public enum Result {    
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
          
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_PERMISSION", Value=1)]
      NOT_PERMISSION = 1,
          
      [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=2)]
      FINISHED = 2,
          
      [global::ProtoBuf.ProtoEnum(Name=@"ILLEGAL_PRICE", Value=3)]
      ILLEGAL_PRICE = 3,
          
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_AUCTION", Value=4)]
      NOT_AUCTION = 4,
          
      [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=5)]
      FAILED = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=0)]
      Success = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"HasNoTrade", Value=1)]
      HasNoTrade = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"LackSaledGold", Value=2)]
      LackSaledGold = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"HasNoMoney", Value=3)]
      HasNoMoney = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"OutOfDate", Value=4)]
      OutOfDate = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"Failed", Value=5)]
      Failed = 5
    }
    
    private int _result;
    /// <summary>
    /// Starts null and, being optional with a null default, is left off the wire while null; a
    /// decoded message without field 2 leaves it null, so readers must check it.
    /// </summary>
    private ProtoBuf.TradeItemDto _item = null;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
