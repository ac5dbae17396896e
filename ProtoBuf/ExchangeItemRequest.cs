/*
 * Message carrying one required integer, exchange_id, as varint field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeItemRequest")]
  public class ExchangeItemRequest : global::ProtoBuf.IExtensible
  {
    public ExchangeItemRequest() {}
    
    private int _exchange_id;
    /// <summary>
    /// Required, so exchange_id is written even when 0; ExchangeItemResponse carries a field of the
    /// same name at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchange_id
    {
      get { return _exchange_id; }
      set { _exchange_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
