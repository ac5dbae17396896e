/*
 * Request with no fields of its own, so its serialized body is empty unless extension data was
 * attached through the IExtensible storage it keeps.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenBlessingPanelRequest")]
  public class OpenBlessingPanelRequest : global::ProtoBuf.IExtensible
  {
    public OpenBlessingPanelRequest() {}
    

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
