using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Reply message with five required int fields and a repeated list of BlessLogDto entries, plus
  /// the extension object for undeclared fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlessResponse")]
  public class BlessResponse : global::ProtoBuf.IExtensible
  {
    public BlessResponse() {}
    
    private int _get_diamond_num;
    /// <summary>
    /// Fields 1 to 5 are required varints, so each goes on the wire every time, 0 included, and a
    /// negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"get_diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_diamond_num
    {
      get { return _get_diamond_num; }
      set { _get_diamond_num = value; }
    }
    private int _get_blue_diamond;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"get_blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_blue_diamond
    {
      get { return _get_blue_diamond; }
      set { _get_blue_diamond = value; }
    }
    private int _current_need;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"current_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int current_need
    {
      get { return _current_need; }
      set { _current_need = value; }
    }
    private int _total_cost;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"total_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_cost
    {
      get { return _total_cost; }
      set { _total_cost = value; }
    }
    private int _total_get;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"total_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_get
    {
      get { return _total_get; }
      set { _total_get = value; }
    }
    /// <summary>
    /// Created with the object, readonly and without a setter, so it is never null; the
    /// deserializer and callers fill it by adding to this list, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BlessLogDto> _bless_log = new global::System.Collections.Generic.List<BlessLogDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"bless_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BlessLogDto> bless_log
    {
      get { return _bless_log; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
