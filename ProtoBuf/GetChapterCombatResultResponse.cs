/*
 * Reports a chapter combat outcome: a required win flag plus an optional star, drop config id,
 * item config id and item count. Each optional int falls back to 0 when it is not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterCombatResultResponse")]
  public class GetChapterCombatResultResponse : global::ProtoBuf.IExtensible
  {
    public GetChapterCombatResultResponse() {}
    
    private bool _is_win;
    /// <summary>
    /// Required bool, written on every serialize, so a false value still goes out explicitly as tag
    /// 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _star = default(int);
    /// <summary>
    /// Tags 2 to 5 all use DefaultValue 0, so a 0 is omitted and a missing tag decodes as 0. For
    /// example, is_win false with every other field 0 serializes to tag 1 alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    private int _drop_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"drop_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int drop_cfg_id
    {
      get { return _drop_cfg_id; }
      set { _drop_cfg_id = value; }
    }
    private int _item_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_cfg_id
    {
      get { return _item_cfg_id; }
      set { _item_cfg_id = value; }
    }
    private int _item_count = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint, so a count of 5 takes one byte while any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_count
    {
      get { return _item_count; }
      set { _item_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
