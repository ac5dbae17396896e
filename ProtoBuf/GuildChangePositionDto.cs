/*
 * Protobuf-net message with two optional strings under tags 1 and 2 and two required fields under
 * tags 3 and 4. The strings are left out when null. The position and the player id are always
 * written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildChangePositionDto")]
  public class GuildChangePositionDto : global::ProtoBuf.IExtensible
  {
    public GuildChangePositionDto() {}
    
    private string _operater_name = null;
    /// <summary>
    /// Null strings are skipped on write. An empty string is written as a zero-length field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operater_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operater_name
    {
      get { return _operater_name; }
      set { _operater_name = value; }
    }
    private string _changed_player_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changed_player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string changed_player_name
    {
      get { return _changed_player_name; }
      set { _changed_player_name = value; }
    }
    private GuildPosition _new_position;
    /// <summary>
    /// The GuildPosition value is written as its number in a plain varint, and it is written even
    /// when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"new_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuildPosition new_position
    {
      get { return _new_position; }
      set { _new_position = value; }
    }
    private int _changed_player_id;
    /// <summary>
    /// Required int, written even when 0. A negative id takes ten bytes as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"changed_player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changed_player_id
    {
      get { return _changed_player_id; }
      set { _changed_player_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
