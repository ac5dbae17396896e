/*
 * Request message carrying one optional player name string for protobuf-net serialization; an
 * unset name stays null and is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindFriendRequest")]
  public class FindFriendRequest : global::ProtoBuf.IExtensible
  {
    public FindFriendRequest() {}
    
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }

    /// <summary>
    /// Lazily created store for fields this contract does not declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
