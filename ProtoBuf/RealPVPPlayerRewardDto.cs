/*
 * Describes one player's share of a combat result: four required integer fields, an optional name,
 * a repeated list of common drops and one optional VIP drop. protobuf-net builds one instance for
 * each repeated entry when RealPVPCombatResultDto.player_rewards is decoded.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealPVPPlayerRewardDto")]
  public class RealPVPPlayerRewardDto : global::ProtoBuf.IExtensible
  {
    public RealPVPPlayerRewardDto() {}
    
    private int _player_id;
    /// <summary>
    /// TwosComplement means a plain varint, so small non-negative ids take one or two bytes and any
    /// negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private int _profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _cloth_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cloth_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cloth_id
    {
      get { return _cloth_id; }
      set { _cloth_id = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Optional and null by default; a null name is left off the wire, and a message without tag 5
    /// decodes with name still null.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Repeated field; each decoded DropDto is added to this same list, so merging into an existing
    /// instance again adds to the earlier items instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DropDto> _common_rewards = new global::System.Collections.Generic.List<DropDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"common_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DropDto> common_rewards
    {
      get { return _common_rewards; }
    }
    /// <summary>
    /// Stays null unless tag 7 is present, so callers need a null check before reading it.
    /// </summary>
    private DropDto _vip_reward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vip_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DropDto vip_reward
    {
      get { return _vip_reward; }
      set { _vip_reward = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
