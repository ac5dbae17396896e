/*
 * Reply to a blacklist add; its only declared field is an optional FriendDto for the player
 * concerned.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBlacklistResponse")]
  public class AddBlacklistResponse : global::ProtoBuf.IExtensible
  {
    public AddBlacklistResponse() {}
    
    private FriendDto _friend = null;
    /// <summary>
    /// Optional and null by default: a null value is not written, and a message without field 1
    /// reads back with friend still null, so readers must check for null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FriendDto friend
    {
      get { return _friend; }
      set { _friend = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
