/*
 * Holds a transform state as two optional ints, transfer_cfg_id and finish_time, carried by
 * protobuf-net. Both default to 0 and are omitted at 0. A new instance therefore encodes to an
 * empty message, and an empty message decodes to both values being zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransFormationDto")]
  public class TransFormationDto : global::ProtoBuf.IExtensible
  {
    public TransFormationDto() {}
    
    private int _transfer_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"transfer_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int transfer_cfg_id
    {
      get { return _transfer_cfg_id; }
      set { _transfer_cfg_id = value; }
    }
    /// <summary>
    /// A plain int with no unit given in this type. TwosComplement sends it as a varint.
    /// </summary>
    private int _finish_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int finish_time
    {
      get { return _finish_time; }
      set { _finish_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
