/*
 * Describes one spectator as a protobuf-net message: a player id, a profession id, an optional
 * name and two equipment config ids. WatcherEnterInPush carries one of these as its watcher field.
 * Every int is required and varint-encoded, and only the name may be absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatcherDto")]
  public class WatcherDto : global::ProtoBuf.IExtensible
  {
    public WatcherDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private int _profession_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession_id
    {
      get { return _profession_id; }
      set { _profession_id = value; }
    }
    /// <summary>
    /// Optional string defaulting to null: a null name is not written and reads back as null, so
    /// code that shows it must handle null.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The weapon and clothes config ids are required, so both are sent even when 0.
    /// </summary>
    private int _weapon_cfg_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon_cfg_id
    {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }
    private int _clothes_cfg_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clothes_cfg_id
    {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
