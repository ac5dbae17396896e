/*
 * Defines a protobuf-net message made of a repeated int list at field 1, followed by six required
 * scalars at fields 2 to 7: five ints and one bool. Every scalar is written even when it is 0 or
 * false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerQuestionActivityInfoDto")]
  public class PlayerQuestionActivityInfoDto : global::ProtoBuf.IExtensible
  {
    public PlayerQuestionActivityInfoDto() {}
    
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net fills it in place. Without
    /// IsPacked, each element is written as its own tagged varint. An empty list writes nothing,
    /// and deserializing into an instance that already holds items appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _question_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"question_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> question_id
    {
      get { return _question_id; }
    }
    private int _question_current;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"question_current", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int question_current
    {
      get { return _question_current; }
      set { _question_current = value; }
    }
    private int _right_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"right_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int right_num
    {
      get { return _right_num; }
      set { _right_num = value; }
    }
    /// <summary>
    /// The totals are ints, so values above 2147483647 cannot be carried, and a negative total
    /// would encode as ten bytes.
    /// </summary>
    private int _get_total_gold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"get_total_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_total_gold
    {
      get { return _get_total_gold; }
      set { _get_total_gold = value; }
    }
    private int _get_total_exp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"get_total_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_total_exp
    {
      get { return _get_total_exp; }
      set { _get_total_exp = value; }
    }
    private bool _get_all_gift;
    /// <summary>
    /// A required bool is written as a one-byte varint, 0 or 1, so false is still sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"get_all_gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool get_all_gift
    {
      get { return _get_all_gift; }
      set { _get_all_gift = value; }
    }
    private int _library;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"library", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int library
    {
      get { return _library; }
      set { _library = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
