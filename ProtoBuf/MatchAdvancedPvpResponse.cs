/*
 * Response message with one required flag, is_match, written even when false; undeclared fields go
 * into extensionObject through the explicit IExtensible method and are re-emitted on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchAdvancedPvpResponse")]
  public class MatchAdvancedPvpResponse : global::ProtoBuf.IExtensible
  {
    public MatchAdvancedPvpResponse() {}
    
    private bool _is_match;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_match
    {
      get { return _is_match; }
      set { _is_match = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
