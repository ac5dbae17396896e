/*
 * Describes one shop entry as a protobuf-net contract, where numbered fields 1 to 13 map to plain
 * properties with no logic of their own. Fields marked IsRequired are written on every
 * serialization, even when zero. The optional ones are omitted at their defaults, so a reader must
 * treat an absent optional field and a zero as the same thing. Unknown fields from a newer sender
 * are kept in the extension object rather than dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalShopItemDto")]
  public class NormalShopItemDto : global::ProtoBuf.IExtensible
  {
    public NormalShopItemDto() {}
    
    /// <summary>
    /// Required and encoded as a plain varint (TwosComplement), so a negative value costs ten bytes
    /// on the wire, and zero is still written because the field is required.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    /// <summary>
    /// Optional string: while null it is skipped when writing, and a message lacking field 3 leaves
    /// it null after reading, not empty.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _limit_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"limit_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit_num
    {
      get { return _limit_num; }
      set { _limit_num = value; }
    }
    private int _limit_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"limit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit_level
    {
      get { return _limit_level; }
      set { _limit_level = value; }
    }
    private int _show_tag;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"show_tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_tag
    {
      get { return _show_tag; }
      set { _show_tag = value; }
    }
    private int _diamond_type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"diamond_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_type
    {
      get { return _diamond_type; }
      set { _diamond_type = value; }
    }
    private int _price;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private string _bg_name = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bg_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bg_name
    {
      get { return _bg_name; }
      set { _bg_name = value; }
    }
    /// <summary>
    /// The DefaultValue of 0 tells protobuf-net to skip this field when it equals 0, so a count of
    /// 0 is never sent and reads back as the initializer's 0.
    /// </summary>
    private int _buy_count = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_count
    {
      get { return _buy_count; }
      set { _buy_count = value; }
    }
    private int _deadline = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deadline
    {
      get { return _deadline; }
      set { _deadline = value; }
    }
    /// <summary>
    /// Follows the same default rule as buy_count and deadline, so on the receiving side a zero
    /// here cannot be told apart from a missing field.
    /// </summary>
    private int _limit_count_type = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"limit_count_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit_count_type
    {
      get { return _limit_count_type; }
      set { _limit_count_type = value; }
    }

    /// <summary>
    /// Null until GetExtensionObject is called with createIfMissing true. It then holds fields this
    /// contract does not declare, so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
