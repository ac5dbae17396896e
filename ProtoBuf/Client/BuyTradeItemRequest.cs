/*
 * Message with one required int, item_id, as field 1, encoded as a varint; because it is required,
 * it is written even when 0, so a receiver always finds it set.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BuyTradeItemRequest")]
  public class BuyTradeItemRequest : global::ProtoBuf.IExtensible
  {    
    private int _item_id;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
