/*
 * Reports one player's preparation status in a protobuf-net message with four required fields: the
 * player id, a prepared flag, a remaining time and an open flag. Required fields are always
 * serialized, so a false flag or a zero time is still present on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VirtualBattlePlayerPrepareStateDto")]
  public class VirtualBattlePlayerPrepareStateDto : global::ProtoBuf.IExtensible
  {
    public VirtualBattlePlayerPrepareStateDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private bool _prepare_state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"prepare_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool prepare_state
    {
      get { return _prepare_state; }
      set { _prepare_state = value; }
    }
    /// <summary>
    /// Sent as a varint, and each byte carries seven bits: a value of 90 fits in one byte, while
    /// 300 takes two.
    /// </summary>
    private int _left_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }
    private bool _open_function;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"open_function", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool open_function
    {
      get { return _open_function; }
      set { _open_function = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
