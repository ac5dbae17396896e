/*
 * Carries a single required is_start flag under field 1. Because the field is required, false is
 * written as well, and undeclared fields sent with it are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeddingInfoWorldPush")]
  public class WeddingInfoWorldPush : global::ProtoBuf.IExtensible
  {
    public WeddingInfoWorldPush() {}
    
    private bool _is_start;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_start
    {
      get { return _is_start; }
      set { _is_start = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
