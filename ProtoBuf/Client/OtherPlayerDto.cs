/*
 * Describes another player as the client sees them. The message nests a PublicPlayerInfo and a
 * PlayerState, then adds eight optional ints covering leader, weapon, clothes, keys, respawn,
 * remaining health percentage and flower data. Only public_info and state are marked required. The
 * optional ints start at zero, and protobuf-net skips any that still equal their zero
 * DefaultValue, so unset values cost no bytes. The nested info is written as its own
 * length-delimited message, and unknown tags go to the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherPlayerDto")]
  public class OtherPlayerDto : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Starts null. Once it is assigned, it is embedded under tag 1 as a length-delimited
    /// sub-message with key byte 0x0A (1&lt;&lt;3 | 2), followed by its length and contents.
    /// </summary>
    private ProtoBuf.PublicPlayerInfo _public_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"public_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.PublicPlayerInfo public_info
    {
      get { return _public_info; }
      set { _public_info = value; }
    }

    /// <summary>
    /// The enum goes on the wire as its underlying number in varint form. Renumbering PlayerState
    /// members therefore changes what peers decode.
    /// </summary>
    private ProtoBuf.PlayerState _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoBuf.PlayerState state
    {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// Zero matches DefaultValue, so nothing is written under tag 3. A reader cannot tell an
    /// explicit zero from an absent value; both come back as 0.
    /// </summary>
    private int _leader_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int leader_id
    {
      get { return _leader_id; }
      set { _leader_id = value; }
    }

    private int _weapon_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weapon_cfg_id
    {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }

    private int _clothes_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int clothes_cfg_id
    {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }

    private int _key_num = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"key_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int key_num
    {
      get { return _key_num; }
      set { _key_num = value; }
    }

    private int _respawn_id = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"respawn_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int respawn_id
    {
      get { return _respawn_id; }
      set { _respawn_id = value; }
    }

    /// <summary>
    /// No range check is applied here. A value such as 75 travels as one varint byte, while
    /// anything from 128 upward takes two bytes.
    /// </summary>
    private int _left_hp_percent = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"left_hp_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int left_hp_percent
    {
      get { return _left_hp_percent; }
      set { _left_hp_percent = value; }
    }

    private int _left_flower_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"left_flower_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int left_flower_cfg_id
    {
      get { return _left_flower_cfg_id; }
      set { _left_flower_cfg_id = value; }
    }

    /// <summary>
    /// The attribute order differs from the fields around it, but protobuf-net reads both
    /// attributes the same way. This field therefore behaves like the other optional ints: it is
    /// skipped while zero.
    /// </summary>
    private int _left_flower_time = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"left_flower_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_flower_time
    {
      get { return _left_flower_time; }
      set { _left_flower_time = value; }
    }

    /// <summary>
    /// Unmapped tags land here on read and are written back out on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
