/*
 * Holds a player id and name, a guild id and name, and a score as one protobuf-net message. Its
 * member numbers and types match RankByGlamourForWomenDto exactly, so bytes from one read cleanly
 * as the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankByGlamourForManDto")]
  public class RankByGlamourForManDto : global::ProtoBuf.IExtensible
  {
    public RankByGlamourForManDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _player_name = null;
    /// <summary>
    /// player_name and guild_name are optional and are dropped from output while null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _guild_id;
    /// <summary>
    /// guild_id is required, so it is always written, 0 included, even when guild_name is null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private string _guild_name = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private int _score;
    /// <summary>
    /// score is a required varint; a negative score would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// Unrecognised fields are kept here so that a read and rewrite preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
