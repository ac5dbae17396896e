/*
 * Pairs a player's id and name with a point total as a protobuf-net message with fields 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFightPointDto")]
  public class GuildFightPointDto : global::ProtoBuf.IExtensible
  {
    public GuildFightPointDto() {}
    
    private int _player_id;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative id would take ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Optional and initially null: a null name is left off the wire, and a message without field 2
    /// deserializes with this still null, so readers must handle null.
    /// </summary>
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _player_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"player_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_point
    {
      get { return _player_point; }
      set { _player_point = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
