/*
 * Wraps one nested TeamOpPlayerDto as field 1, so the whole push is that sub-message or nothing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendTeamApplicationPush")]
  public class SendTeamApplicationPush : global::ProtoBuf.IExtensible
  {
    public SendTeamApplicationPush() {}
    
    private TeamOpPlayerDto _sender = null;
    /// <summary>
    /// Optional and null by default. When it is null nothing is written, and reading a message
    /// without field 1 leaves it null, so readers must check it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamOpPlayerDto sender
    {
      get { return _sender; }
      set { _sender = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
