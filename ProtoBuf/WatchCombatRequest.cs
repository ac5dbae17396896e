/*
 * Asks to watch a combat with a required player id and a required WatchCombatType, both
 * varint-encoded. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatchCombatRequest")]
  public class WatchCombatRequest : global::ProtoBuf.IExtensible
  {
    public WatchCombatRequest() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// A new instance holds 0 here, which is not a WatchCombatType member, so set this before
    /// serializing; the enum goes out as its number.
    /// </summary>
    private WatchCombatType _watch_combat_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"watch_combat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WatchCombatType watch_combat_type
    {
      get { return _watch_combat_type; }
      set { _watch_combat_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
