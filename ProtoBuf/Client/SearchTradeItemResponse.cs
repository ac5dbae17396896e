/*
 * Message returning search results: a required item_type as field 1, a repeated TradeItemDto list
 * item as field 2 and an optional int count as field 3.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SearchTradeItemResponse")]
  public class SearchTradeItemResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Readonly and never null; decoding appends each nested TradeItemDto in wire order, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.TradeItemDto> _item = new global::System.Collections.Generic.List<ProtoBuf.TradeItemDto>();
    private ProtoBuf.TradeItemType _item_type;
    private int _count;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.TradeItemType item_type
    {
      get { return _item_type; }
      set { _item_type = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.TradeItemDto> item
    {
      get { return _item; }
    }

    /// <summary>
    /// Optional with default 0, so a count of 0 is not written and a missing count decodes as 0.
    /// Nothing in this class ties count to item.Count.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
