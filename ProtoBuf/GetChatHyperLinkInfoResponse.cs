/*
 * Answers a chat link lookup with a Result code and optional pet, pet spirit, trade item and
 * signet objects in tags 2 to 5. These mirror the id fields of GetChatHyperLinkInfoRequest.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChatHyperLinkInfoResponse")]
  public class GetChatHyperLinkInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetChatHyperLinkInfoResponse() {}
    
    private Result _result;
    /// <summary>
    /// Required enum sent as its integer value. A new instance holds 0, which matches no declared
    /// Result member, until result is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    private PetDto _pet = null;
    /// <summary>
    /// The optional message fields in tags 2 to 5 default to null. A null field is not written and
    /// a missing tag reads back as null, so check for null before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PetDto pet
    {
      get { return _pet; }
      set { _pet = value; }
    }
    private PetSpiritDto _pet_spirit = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PetSpiritDto pet_spirit
    {
      get { return _pet_spirit; }
      set { _pet_spirit = value; }
    }
    private TradeItemDto _trade_item = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trade_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TradeItemDto trade_item
    {
      get { return _trade_item; }
      set { _trade_item = value; }
    }
    private SignetDto _signet = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"signet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SignetDto signet
    {
      get { return _signet; }
      set { _signet = value; }
    }

    /// <summary>
    /// GetChatHyperLinkInfoResult_Ok and OK both carry value 1, so a result of 1 compares equal to
    /// either name. Failure is 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"GetChatHyperLinkInfoResult_Ok", Value=1)]
      GetChatHyperLinkInfoResult_Ok = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"GetChatHyperLinkInfoResult_Failure", Value=2)]
      GetChatHyperLinkInfoResult_Failure = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1
    }

    /// <summary>
    /// Holds any unknown incoming fields, created only when GetExtensionObject is called with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
