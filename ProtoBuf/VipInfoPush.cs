/*
 * Wraps a VipInfoDto as an optional nested message under field 1. When vip_info is null nothing is
 * written for it, and a reader that gets no field 1 sees null, so handlers need a null check.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipInfoPush")]
  public class VipInfoPush : global::ProtoBuf.IExtensible
  {
    public VipInfoPush() {}
    
    private VipInfoDto _vip_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public VipInfoDto vip_info
    {
      get { return _vip_info; }
      set { _vip_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
