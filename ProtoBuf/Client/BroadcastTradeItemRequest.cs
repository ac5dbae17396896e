/*
 * Message with two required fields, an int item_id as field 1 and a bool free as field 2; both are
 * written every time, so 0 and false still appear on the wire.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BroadcastTradeItemRequest")]
  public class BroadcastTradeItemRequest : global::ProtoBuf.IExtensible
  {    
    private int _item_id;
    private bool _free;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    /// <summary>
    /// DataFormat.Default encodes the bool as a varint 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"free", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool free
    {
      get { return _free; }
      set { _free = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
