/*
 * Wraps one ChatDto as an embedded message under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveChatPush")]
  public class ReceiveChatPush : global::ProtoBuf.IExtensible
  {
    public ReceiveChatPush() {}
    
    /// <summary>
    /// Optional and null by default; if the sender leaves it out, chat is still null after
    /// decoding, so readers must check it.
    /// </summary>
    private ChatDto _chat = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ChatDto chat
    {
      get { return _chat; }
      set { _chat = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
