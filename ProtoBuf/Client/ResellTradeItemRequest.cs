/*
 * Message with one required int, item_id, as field 1. Being required, it is written even when 0;
 * it is encoded as a varint, and a negative id takes ten bytes.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ResellTradeItemRequest")]
  public class ResellTradeItemRequest : global::ProtoBuf.IExtensible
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
