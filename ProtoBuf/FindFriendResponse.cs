/*
 * Response message listing the players a friend search found, as ChatPlayerDto entries in repeated
 * field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindFriendResponse")]
  public class FindFriendResponse : global::ProtoBuf.IExtensible
  {
    public FindFriendResponse() {}
    
    /// <summary>
    /// Readonly and created up front, so the list is never null; deserializing appends each
    /// incoming entry to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatPlayerDto> _find_players = new global::System.Collections.Generic.List<ChatPlayerDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"find_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatPlayerDto> find_players
    {
      get { return _find_players; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
