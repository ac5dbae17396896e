/*
 * A server push that wraps a single MarryOrderDto under field 1 as a nested message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteGuestPush")]
  public class InviteGuestPush : global::ProtoBuf.IExtensible
  {
    public InviteGuestPush() {}
    
    private MarryOrderDto _marry_info = null;
    /// <summary>
    /// Optional nested message: nothing is written when it is null, and a push without it reads
    /// back with marry_info null, so check it before dereferencing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"marry_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MarryOrderDto marry_info
    {
      get { return _marry_info; }
      set { _marry_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
