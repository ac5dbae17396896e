/*
 * Carries one required beast_cfg_id under tag 1 as a protobuf-net request to unlock a beast.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockBeastRequest")]
  public class UnlockBeastRequest : global::ProtoBuf.IExtensible
  {
    public UnlockBeastRequest() {}
    
    /// <summary>
    /// IsRequired makes protobuf-net write this field even at 0, so tag 1 is always present in a
    /// message encoded from this type.
    /// </summary>
    private int _beast_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beast_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beast_cfg_id
    {
      get { return _beast_cfg_id; }
      set { _beast_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
