/*
 * Declares the protobuf-net contracts for a gift code request and its error code reply, a compound
 * request with an empty reply, a send request with its reply, and two push messages,
 * RecieveFlowerPush and DiamondFlowerPush. Required fields are written on every encode. Optional
 * int fields default to 0 and are left out while they hold 0, so a reader gets 0 both when the
 * sender wrote nothing and when it wrote 0. Strings go out as length-prefixed UTF-8 and ints as
 * plain varints. Each class has its own extension slot through IExtensible, which can keep fields
 * this contract does not declare.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.ComponentModel;
using System;

namespace ProtoBuf{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGiftBagRequest")]
  public class GetGiftBagRequest : pb::IExtensible {
    /// <summary>
    /// Written as length-prefixed UTF-8 under field 1. IsRequired makes protobuf-net emit it even
    /// when it is an empty string.
    /// </summary>
    private string _gift_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gift_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gift_code {
      get { return _gift_code; }
      set { _gift_code = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGiftBagResponse")]
  public class GetGiftBagResponse : pb::IExtensible {
    /// <summary>
    /// The GiftBagErrorCode enum is encoded as its underlying integer in a varint. Because the
    /// field is required, it is written even when it holds the zero member.
    /// </summary>
    private GiftBagErrorCode _error_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GiftBagErrorCode error_code {
      get { return _error_code; }
      set { _error_code = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompoundFlowerRequest")]
  public class CompoundFlowerRequest : pb::IExtensible {
    /// <summary>
    /// The config id and compound_num are separate required fields 1 and 2. A count of 5 costs one
    /// tag byte and one varint byte, while a negative count takes ten bytes, because TwosComplement
    /// is a plain varint.
    /// </summary>
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
  
    private int _compound_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"compound_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int compound_num {
      get { return _compound_num; }
      set { _compound_num = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields. Only the message type and any extension data are carried.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompoundFlowerResponse")]
  public class CompoundFlowerResponse : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendFlowerRequest")]
  public class SendFlowerRequest : pb::IExtensible {
    /// <summary>
    /// Both ints in this request are required, so to_player_id and config_id are always present on
    /// the wire, even when they are 0.
    /// </summary>
    private int _to_player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"to_player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to_player_id {
      get { return _to_player_id; }
      set { _to_player_id = value; }
    }
  
    private int _config_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_id {
      get { return _config_id; }
      set { _config_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendFlowerResponse")]
  public class SendFlowerResponse : pb::IExtensible {
    /// <summary>
    /// give_count and result are required and always written. The relation fields further down are
    /// optional.
    /// </summary>
    private int _give_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"give_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int give_count {
      get { return _give_count; }
      set { _give_count = value; }
    }
  
    private int _result;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
  
    /// <summary>
    /// The field initializer and DefaultValue are both 0, so the value is skipped while it is 0 and
    /// reads as 0 when field 3 is absent.
    /// </summary>
    private int _total_relation = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int total_relation {
      get { return _total_relation; }
      set { _total_relation = value; }
    }
    /// <summary>
    /// Same rule as total_relation, under field 4. A reader cannot tell an added relation of 0 from
    /// a reply that left the field out.
    /// </summary>
    private int _add_relation = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int add_relation {
      get { return _add_relation; }
      set { _add_relation = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Push with three required fields, 1 to 3, and three optional ints, 4 to 6, each defaulting to
  /// 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecieveFlowerPush")]
  public class RecieveFlowerPush : pb::IExtensible {
    private int _config_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_id {
      get { return _config_id; }
      set { _config_id = value; }
    }
  
    /// <summary>
    /// Required string, so protobuf-net writes it even when it is empty, as a zero length prefix.
    /// </summary>
    private string _send_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"send_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string send_name {
      get { return _send_name; }
      set { _send_name = value; }
    }
  
    private int _num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
  
    private int _total_relation = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int total_relation {
      get { return _total_relation; }
      set { _total_relation = value; }
    }
    private int _add_relation = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int add_relation {
      get { return _add_relation; }
      set { _add_relation = value; }
    }
    /// <summary>
    /// Optional with a default of 0, so a sender_id of 0 is never sent and cannot be told apart
    /// from a push that names no sender.
    /// </summary>
    private int _sender_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sender_id {
      get { return _sender_id; }
      set { _sender_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Push with three required ints, player_id, remain_time and a config id. All three are written
  /// on every encode, so the receiver gets each one even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondFlowerPush")]
  public class DiamondFlowerPush : pb::IExtensible {
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }
  
    private int _remain_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remain_time {
      get { return _remain_time; }
      set { _remain_time = value; }
    }
  
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
