/*
 * Request carrying one required int, loop_id, at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LightMagicNodeRequest")]
  public class LightMagicNodeRequest : global::ProtoBuf.IExtensible
  {
    public LightMagicNodeRequest() {}
    
    /// <summary>
    /// Defaults to 0 and is sent even then, since required fields are never skipped on write; the
    /// value goes out as a varint.
    /// </summary>
    private int _loop_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"loop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loop_id
    {
      get { return _loop_id; }
      set { _loop_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
