/*
 * Wraps the newly joined member's data in a one-field protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberJoinDto")]
  public class GuildMemberJoinDto : global::ProtoBuf.IExtensible
  {
    public GuildMemberJoinDto() {}
    
    /// <summary>
    /// A nested GuildMemberBasicDto message; null is omitted on write and stays null when field 1
    /// is absent, so readers must check it before use.
    /// </summary>
    private GuildMemberBasicDto _new_member = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GuildMemberBasicDto new_member
    {
      get { return _new_member; }
      set { _new_member = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
