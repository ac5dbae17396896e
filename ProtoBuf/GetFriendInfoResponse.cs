/*
 * Returns two lists of the same FriendDto type, friends under tag 1 and blacklist under tag 2.
 * Only the tag number tells the two apart on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFriendInfoResponse")]
  public class GetFriendInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetFriendInfoResponse() {}
    
    /// <summary>
    /// Readonly and getter-only: decoded entries are appended to the existing list. Deserializing
    /// into an instance that already holds friends therefore adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FriendDto> _friends = new global::System.Collections.Generic.List<FriendDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FriendDto> friends
    {
      get { return _friends; }
    }
    /// <summary>
    /// Tag 2 keeps these entries separate from friends even though the element type is the same.
    /// When empty it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FriendDto> _blacklist = new global::System.Collections.Generic.List<FriendDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"blacklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FriendDto> blacklist
    {
      get { return _blacklist; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
