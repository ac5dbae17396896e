/*
 * Message with a required int broadcast_cd as field 1 and a repeated TradeItemDto list item as
 * field 2, with each element encoded as its own nested message.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetMyTradeInfoResponse")]
  public class GetMyTradeInfoResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Declared before broadcast_cd but tagged 2, because the tag and not the field order fixes the
    /// wire layout. The readonly list is never null, is filled through the getter on decode, and
    /// writes nothing when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.TradeItemDto> _item = new global::System.Collections.Generic.List<ProtoBuf.TradeItemDto>();
    private int _broadcast_cd;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"broadcast_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int broadcast_cd
    {
      get { return _broadcast_cd; }
      set { _broadcast_cd = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.TradeItemDto> item
    {
      get { return _item; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
