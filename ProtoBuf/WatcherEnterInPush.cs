/*
 * Pushes a watcher change made of a required is_in flag, an optional nested WatcherDto and an
 * optional player id. Which optional fields are filled is up to the sender, so receivers should
 * check watcher for null and read a missing player_id as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatcherEnterInPush")]
  public class WatcherEnterInPush : global::ProtoBuf.IExtensible
  {
    public WatcherEnterInPush() {}
    
    private bool _is_in;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_in", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_in
    {
      get { return _is_in; }
      set { _is_in = value; }
    }
    private WatcherDto _watcher = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"watcher", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WatcherDto watcher
    {
      get { return _watcher; }
      set { _watcher = value; }
    }
    /// <summary>
    /// Tag 3 has the same player_id name as the field inside WatcherDto; here it is left off the
    /// wire when 0.
    /// </summary>
    private int _player_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
