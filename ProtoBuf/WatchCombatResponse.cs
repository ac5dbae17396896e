/*
 * Answers a watch request with a single required success flag under field 1. It is written as a
 * one-byte 0 or 1 even when false, and any extra fields a sender adds are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatchCombatResponse")]
  public class WatchCombatResponse : global::ProtoBuf.IExtensible
  {
    public WatchCombatResponse() {}
    
    private bool _watch_success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"watch_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool watch_success
    {
      get { return _watch_success; }
      set { _watch_success = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
