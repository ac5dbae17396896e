/*
 * Describes one daily challenge entry for a player: a required player_id and is_challenged flag,
 * plus an optional name, combat effectiveness, level, profession, and clothes, weapon and wing
 * config ids. The required fields are always written. Each optional int carries a DefaultValue of
 * 0, so 0 is omitted on write and a missing field reads as 0; to a reader, absent and zero are the
 * same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyChallengeDto")]
  public class DailyChallengeDto : global::ProtoBuf.IExtensible
  {
    public DailyChallengeDto() {}
    
    private int _player_id;
    /// <summary>
    /// Encoded as a plain varint, so a negative player_id costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// A null name is skipped on write and stays null after reading a message without field 2.
    /// </summary>
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _combat_effectiveness = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"combat_effectiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_effectiveness
    {
      get { return _combat_effectiveness; }
      set { _combat_effectiveness = value; }
    }
    private int _player_level = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_level
    {
      get { return _player_level; }
      set { _player_level = value; }
    }
    /// <summary>
    /// A clothes config id of 0 is never sent and reads the same as absent. The same holds for
    /// weapon_cfg_id and wing_cfg_id.
    /// </summary>
    private int _clothes_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_cfg_id
    {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }
    private int _weapon_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_cfg_id
    {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }
    private int _profession = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }
    private bool _is_challenged;
    /// <summary>
    /// Required, so false is written too, as the field-8 tag followed by a single zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"is_challenged", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_challenged
    {
      get { return _is_challenged; }
      set { _is_challenged = value; }
    }
    /// <summary>
    /// wing_cfg_id is field 9, declared after is_challenged at field 8. Field numbers, not
    /// declaration order, decide how the data is matched on read.
    /// </summary>
    private int _wing_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wing_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wing_cfg_id
    {
      get { return _wing_cfg_id; }
      set { _wing_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
