/*
 * Message answering with a required ExchangeItemResult code, a repeated list of
 * RareMonsterExchangeInfoDto submessages and the required exchange_id. The nested enum maps
 * C_EXCHANGE_OK to 1 and three C_EXCHANGE_ERROR members to 2, 3 and 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeItemResponse")]
  public class ExchangeItemResponse : global::ProtoBuf.IExtensible
  {
    public ExchangeItemResponse() {}
    
    private ExchangeItemResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ExchangeItemResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly global::System.Collections.Generic.List<RareMonsterExchangeInfoDto> _exchange_infos = new global::System.Collections.Generic.List<RareMonsterExchangeInfoDto>();
    /// <summary>
    /// Readonly with no setter: the list exists from construction, deserialization appends each
    /// received submessage to it, and an empty list adds nothing to the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"exchange_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RareMonsterExchangeInfoDto> exchange_infos
    {
      get { return _exchange_infos; }
    }
    private int _exchange_id;
    /// <summary>
    /// Required and placed at tag 3, after the list; protobuf-net writes fields in tag order, so
    /// exchange_id follows any list entries in the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchange_id
    {
      get { return _exchange_id; }
      set { _exchange_id = value; }
    }

    /// <summary>
    /// Values are explicit in ProtoEnum, so adding a member needs a new value and leaves the
    /// existing 1 to 4 unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ExchangeItemResult")]
    public enum ExchangeItemResult
    {
      [global::ProtoBuf.ProtoEnum(Name=@"C_EXCHANGE_OK", Value=1)]
      C_EXCHANGE_OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH", Value=2)]
      C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY", Value=3)]
      C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER", Value=4)]
      C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER = 4
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
