/*
 * Answers a take-back request with one required bool under field 1. Because it is required, false
 * is written explicitly rather than omitted.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeBackTradeItemResponse")]
  public class TakeBackTradeItemResponse : global::ProtoBuf.IExtensible
  {
    public TakeBackTradeItemResponse() {}
    
    /// <summary>
    /// Defaults to false, so an instance that was never set reads as not ok.
    /// </summary>
    private bool _ok;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
