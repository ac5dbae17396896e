/*
 * Request with one required bool in field 1, the same layout as OpenVirtualBattleUiPush, so the
 * bytes of one parse as the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenVirtualBattleUiRequest")]
  public class OpenVirtualBattleUiRequest : global::ProtoBuf.IExtensible
  {
    public OpenVirtualBattleUiRequest() {}
    
    /// <summary>
    /// Defaults to false in a new instance, and because it is required it is written on every send,
    /// so leaving it unset sends false.
    /// </summary>
    private bool _open;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool open
    {
      get { return _open; }
      set { _open = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
