/*
 * Carries the server's answer to a purchase as one required Result code, which protobuf-net reads
 * and writes as a varint through the contract attributes. The enum gives each number from 1 to 5
 * two names, so OK equals Success, HAS_SOLD equals Invalid, and so on; callers should test the
 * number they mean rather than rely on the name a value prints as. Fields the contract does not
 * declare are kept in an extension object that is created on demand.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BuyTradeItemResponse")]
  public class BuyTradeItemResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Outcomes of a purchase; values start at 1, so zero is not a valid result.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Result")]
    public enum Result {
      [ProtoBuf.ProtoEnum(Name = "OK", Value = 1)] OK = 1,
      [ProtoBuf.ProtoEnum(Name = "HAS_SOLD", Value = 2)] HAS_SOLD = 2,
      [ProtoBuf.ProtoEnum(Name = "STATUS_ERROR", Value = 3)] STATUS_ERROR = 3,
      /// <summary>
      /// The purchase is refused when the buyer's mailbox has no room.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name = "MAIL_BOX_FULL", Value = 4)] MAIL_BOX_FULL = 4,
      [ProtoBuf.ProtoEnum(Name = "FAIL_ERROR", Value = 5)] FAIL_ERROR = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Invalid", Value=2)]
      Invalid = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"NotEnoughCoins", Value=3)]
      NotEnoughCoins = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"NotEnoughStones", Value=4)]
      NotEnoughStones = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"LimitReached", Value=5)]
      LimitReached = 5
    }
    
    /// <summary>
    /// A new instance holds 0 here until result is set, and 0 names no member of Result.
    /// </summary>
    private ProtoBuf.BuyTradeItemResponse.Result _result;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.BuyTradeItemResponse.Result result
    {
      get { return _result; }
      set { _result = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
