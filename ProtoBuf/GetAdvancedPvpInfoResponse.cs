/*
 * Response describing the caller's advanced PVP state: an optional AdvancedPvpDto, a required
 * rank, type, total score and match flag, then an optional int and four bools. Tags run 1 to 4 and
 * then 9 to 14, so anything arriving under tags 5 to 8 is not mapped to a property and goes to the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAdvancedPvpInfoResponse")]
  public class GetAdvancedPvpInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetAdvancedPvpInfoResponse() {}
    
    /// <summary>
    /// Null unless set; a null my_info is omitted on the wire.
    /// </summary>
    private AdvancedPvpDto _my_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"my_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AdvancedPvpDto my_info
    {
      get { return _my_info; }
      set { _my_info = value; }
    }
    private int _my_rank;
    /// <summary>
    /// my_rank, type, total_score and is_match are all IsRequired, so each is written even when 0
    /// or false, and all four are present in every encoded message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _total_score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_score
    {
      get { return _total_score; }
      set { _total_score = value; }
    }
    private bool _is_match;
    /// <summary>
    /// is_match uses tag 9 after total_score's tag 4; field numbers, not declaration order,
    /// identify it on the wire, so renumbering breaks compatibility with peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"is_match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_match
    {
      get { return _is_match; }
      set { _is_match = value; }
    }
    private int _statue = default(int);
    /// <summary>
    /// statue is optional with DefaultValue 0, so a 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"statue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statue
    {
      get { return _statue; }
      set { _statue = value; }
    }
    private bool _combat_1 = default(bool);
    /// <summary>
    /// The four combat flags (tags 11 to 14) are each written only when true; a message with all
    /// four false carries none of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"combat_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_1
    {
      get { return _combat_1; }
      set { _combat_1 = value; }
    }
    private bool _combat_2 = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"combat_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_2
    {
      get { return _combat_2; }
      set { _combat_2 = value; }
    }
    private bool _combat_end_1 = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"combat_end_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_end_1
    {
      get { return _combat_end_1; }
      set { _combat_end_1 = value; }
    }
    private bool _combat_end_2 = default(bool);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"combat_end_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_end_2
    {
      get { return _combat_end_2; }
      set { _combat_end_2 = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
