/*
 * Message holding one nested TeamOpPlayerDto under field 1, plus protobuf-net extension storage
 * that keeps unknown fields through a read followed by a write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewMemberJoinInPush")]
  public class NewMemberJoinInPush : global::ProtoBuf.IExtensible
  {
    public NewMemberJoinInPush() {}
    
    /// <summary>
    /// Stays null until it is set or read from the wire, and a null member is left out when
    /// serializing.
    /// </summary>
    private TeamOpPlayerDto _member = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamOpPlayerDto member
    {
      get { return _member; }
      set { _member = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
