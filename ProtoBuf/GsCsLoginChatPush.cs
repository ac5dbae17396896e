/*
 * Protobuf-net push message with three required ints and two optional strings. player_id,
 * player_level and pro_id are always written. identify_code and player_name are left out when
 * null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GsCsLoginChatPush")]
  public class GsCsLoginChatPush : global::ProtoBuf.IExtensible
  {
    public GsCsLoginChatPush() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _identify_code = null;
    /// <summary>
    /// A null string is omitted. An empty string is still written as a zero-length field, so a
    /// reader can tell the two apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"identify_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string identify_code
    {
      get { return _identify_code; }
      set { _identify_code = value; }
    }
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _player_level;
    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_level
    {
      get { return _player_level; }
      set { _player_level = value; }
    }
    private int _pro_id;
    /// <summary>
    /// Required like player_level, so it is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pro_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pro_id
    {
      get { return _pro_id; }
      set { _pro_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
