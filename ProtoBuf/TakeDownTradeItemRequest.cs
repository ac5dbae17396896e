/*
 * Requests taking down one trade item by id, as a single required int under field 1. Its wire form
 * matches TakeBackTradeItemRequest byte for byte, so the bytes alone do not say which of the two
 * messages was sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeDownTradeItemRequest")]
  public class TakeDownTradeItemRequest : global::ProtoBuf.IExtensible
  {
    public TakeDownTradeItemRequest() {}
    
    private int _item_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
