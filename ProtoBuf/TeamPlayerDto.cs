/*
 * Describes one team member in twelve fields numbered 1 to 12. Six are required and always
 * written: player_id, profession, level, beast_id, online and clothes_id. The other six are
 * optional: name is written only when it is not null, and the five trailing ints only when they
 * are not 0. A reader therefore gets null or 0 for anything the sender left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamPlayerDto")]
  public class TeamPlayerDto : global::ProtoBuf.IExtensible
  {
    public TeamPlayerDto() {}
    
    private int _player_id;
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
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _beast_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beast_id
    {
      get { return _beast_id; }
      set { _beast_id = value; }
    }
    /// <summary>
    /// Null when field 5 is absent; an empty string still goes on the wire as a zero-length value.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Required, so a false value is written just like true.
    /// </summary>
    private bool _online;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool online
    {
      get { return _online; }
      set { _online = value; }
    }
    private int _clothes_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"clothes_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clothes_id
    {
      get { return _clothes_id; }
      set { _clothes_id = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0: a value of 0 is not written and an absent field decodes as 0,
    /// so a sent 0 and an omitted field read the same.
    /// </summary>
    private int _offline_time = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offline_time
    {
      get { return _offline_time; }
      set { _offline_time = value; }
    }
    /// <summary>
    /// Follows the same rule as offline_time, so a guild_id of 0 never appears on the wire.
    /// </summary>
    private int _guild_id = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private int _guild_position = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"guild_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_position
    {
      get { return _guild_position; }
      set { _guild_position = value; }
    }
    /// <summary>
    /// Signed varint like the others: a negative count would take ten bytes, while 0 takes none
    /// because it is omitted.
    /// </summary>
    private int _guild_war_token_num = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild_war_token_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_war_token_num
    {
      get { return _guild_war_token_num; }
      set { _guild_war_token_num = value; }
    }
    /// <summary>
    /// Last mapped field, number 12; any higher field number received goes into extensionObject
    /// rather than being dropped.
    /// </summary>
    private int _order_marriage_time = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"order_marriage_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int order_marriage_time
    {
      get { return _order_marriage_time; }
      set { _order_marriage_time = value; }
    }

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true, and holds any
    /// fields this class does not map.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
