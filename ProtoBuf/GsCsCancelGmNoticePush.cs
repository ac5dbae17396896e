/*
 * Protobuf-net push message with one required int, gm_notcie_id, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GsCsCancelGmNoticePush")]
  public class GsCsCancelGmNoticePush : global::ProtoBuf.IExtensible
  {
    public GsCsCancelGmNoticePush() {}
    
    private int _gm_notcie_id;
    /// <summary>
    /// Always written, even when 0, because IsRequired is true. It is stored as a plain varint, so
    /// negative ids cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gm_notcie_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gm_notcie_id
    {
      get { return _gm_notcie_id; }
      set { _gm_notcie_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
