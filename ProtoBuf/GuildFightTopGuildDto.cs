/*
 * Holds one row of a guild fight ranking by guild as a protobuf-net message: id, optional name,
 * level, win count and total points in fields 1 to 5. Every int uses plain varint encoding, so
 * non-negative values stay compact while a negative one costs ten bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFightTopGuildDto")]
  public class GuildFightTopGuildDto : global::ProtoBuf.IExtensible
  {
    public GuildFightTopGuildDto() {}
    
    private int _guild_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    /// <summary>
    /// The name alone may be absent: null is not written, and reading a message without field 2
    /// leaves it null.
    /// </summary>
    private string _guild_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private int _guild_lv;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_lv
    {
      get { return _guild_lv; }
      set { _guild_lv = value; }
    }
    private int _win_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int win_count
    {
      get { return _win_count; }
      set { _win_count = value; }
    }
    /// <summary>
    /// Required, so a zero total is still sent and a receiver can rely on field 5 being present.
    /// </summary>
    private int _total_point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"total_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_point
    {
      get { return _total_point; }
      set { _total_point = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
