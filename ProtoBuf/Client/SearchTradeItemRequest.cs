/*
 * Message for a paged search. Required fields are item_type (1), filter1 (2), sort_type (4),
 * page_num (5) and sort_property_type (9); optional fields are filter2 (3), page_size (6) and
 * select_type (7). The enum fields use TwosComplement, so they travel as the integer values of
 * their members.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SearchTradeItemRequest")]
  public class SearchTradeItemRequest : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Enum values go on the wire as their underlying integers, so changing a member's number in
    /// TradeItemType changes what the peer receives.
    /// </summary>
    private ProtoBuf.TradeItemType _item_type;
    private int _filter1;
    private int _filter2;
    private ProtoBuf.TradeItemSortType _sort_type;
    private int _page_num;
    private int _page_size;
    private int _select_type;
    private ProtoBuf.TradeItemSortPropertyType _sort_property_type;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.TradeItemType item_type
    {
      get { return _item_type; }
      set { _item_type = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"filter1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int filter1
    {
      get { return _filter1; }
      set { _filter1 = value; }
    }

    /// <summary>
    /// Optional with default 0: a filter2, page_size or select_type of 0 is left off the wire, and
    /// an absent field decodes as 0, so a 0 cannot be told apart from not set.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"filter2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int filter2
    {
      get { return _filter2; }
      set { _filter2 = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"sort_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.TradeItemSortType sort_type
    {
      get { return _sort_type; }
      set { _sort_type = value; }
    }
    /// <summary>
    /// Required, so a page_num of 0 is still written, unlike a page_size of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"page_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int page_num
    {
      get { return _page_num; }
      set { _page_num = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"page_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int page_size
    {
      get { return _page_size; }
      set { _page_size = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"select_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int select_type
    {
      get { return _select_type; }
      set { _select_type = value; }
    }
    /// <summary>
    /// Tag 9 follows tag 7, and this contract has no field 8; only the tag numbers must match the
    /// peer.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"sort_property_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.TradeItemSortPropertyType sort_property_type
    {
      get { return _sort_property_type; }
      set { _sort_property_type = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
