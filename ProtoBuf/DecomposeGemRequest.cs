/*
 * Message carrying two required integers, gem_cfg_id and gem_num, that protobuf-net serializes as
 * varint fields 1 and 2 under the contract name DecomposeGemRequest.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DecomposeGemRequest")]
  public class DecomposeGemRequest : global::ProtoBuf.IExtensible
  {
    public DecomposeGemRequest() {}
    
    private int _gem_cfg_id;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, and TwosComplement encodes
    /// a negative value as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_cfg_id
    {
      get { return _gem_cfg_id; }
      set { _gem_cfg_id = value; }
    }
    private int _gem_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gem_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_num
    {
      get { return _gem_num; }
      set { _gem_num = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
