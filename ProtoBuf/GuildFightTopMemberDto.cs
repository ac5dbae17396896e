/*
 * Holds one member row of a guild fight ranking as a protobuf-net message: player id, optional
 * name, level, position and points in fields 1 to 5. The layout follows the guild-level ranking
 * row, with player data in place of guild data. Unknown fields read from the wire are retained
 * through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFightTopMemberDto")]
  public class GuildFightTopMemberDto : global::ProtoBuf.IExtensible
  {
    public GuildFightTopMemberDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _player_lv;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"player_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_lv
    {
      get { return _player_lv; }
      set { _player_lv = value; }
    }
    private int _position;
    /// <summary>
    /// Declared as a plain int, so serialization accepts any value without checking it against an
    /// enum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private int _player_point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"player_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_point
    {
      get { return _player_point; }
      set { _player_point = value; }
    }

    /// <summary>
    /// Created only when the library asks with createIfMissing true, so messages without unknown
    /// fields carry no extension store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
