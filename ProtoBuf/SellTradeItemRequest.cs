/*
 * Asks to put an item up for trade with its config id, item id, count and unit price, all
 * required, plus an optional time. protobuf-net writes tags 1 to 4 as varints on every send, while
 * tag 5 goes out only when time differs from 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellTradeItemRequest")]
  public class SellTradeItemRequest : global::ProtoBuf.IExtensible
  {
    public SellTradeItemRequest() {}
    
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _item_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _unit_price;
    /// <summary>
    /// The message holds a unit price, not a total: for count 5 and unit_price 20, the product 100
    /// appears nowhere in it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unit_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unit_price
    {
      get { return _unit_price; }
      set { _unit_price = value; }
    }
    private int _time = default(int);
    /// <summary>
    /// Optional with DefaultValue 0: a time of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
