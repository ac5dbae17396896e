/*
 * Reply to a friend add, whose only declared field is an optional FriendDto for the new friend.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddFriendResponse")]
  public class AddFriendResponse : global::ProtoBuf.IExtensible
  {
    public AddFriendResponse() {}
    
    private FriendDto _new_friend = null;
    /// <summary>
    /// Starts null and is skipped on write while null; a reply without field 1 leaves it null, so
    /// code reading the reply must handle a missing friend.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FriendDto new_friend
    {
      get { return _new_friend; }
      set { _new_friend = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
