/*
 * Wraps a single WeddingGiftDto as optional field 1, encoded as a length-prefixed sub-message with
 * key byte 0x0A.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendWeddingGiftLogPush")]
  public class SendWeddingGiftLogPush : global::ProtoBuf.IExtensible
  {
    public SendWeddingGiftLogPush() {}
    
    private WeddingGiftDto _log = null;
    /// <summary>
    /// Starts null and stays null when the field is absent, so handlers must test it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WeddingGiftDto log
    {
      get { return _log; }
      set { _log = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
