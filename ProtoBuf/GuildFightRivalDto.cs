/*
 * Describes one rival guild in a guild fight as a protobuf-net message: a group number, the
 * guild's id and optional name, and two flags. Field numbers 1 to 5 fix the wire layout, so
 * renumbering any ProtoMember breaks compatibility with peers that use the old numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFightRivalDto")]
  public class GuildFightRivalDto : global::ProtoBuf.IExtensible
  {
    public GuildFightRivalDto() {}
    
    private int _group;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int group
    {
      get { return _group; }
      set { _group = value; }
    }
    private int _guild_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    /// <summary>
    /// This is the only optional member: null is skipped when writing and stays null when field 3
    /// is absent.
    /// </summary>
    private string _guild_name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private bool _is_host;
    /// <summary>
    /// Required bools are written as a one-byte varint, 0 or 1, even when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_host", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_host
    {
      get { return _is_host; }
      set { _is_host = value; }
    }
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
