/*
 * One material entry for protobuf: id, config_id and count are required and always written, while
 * equiped is optional with default false. Because protobuf-net omits a field equal to its
 * DefaultValue, equiped is sent only when true, and a reader that sees no field 2 leaves it false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaterialDto")]
  public class MaterialDto : global::ProtoBuf.IExtensible
  {
    public MaterialDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _equiped = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equiped", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool equiped
    {
      get { return _equiped; }
      set { _equiped = value; }
    }
    private int _config_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id; }
      set { _config_id = value; }
    }
    private int _count;
    /// <summary>
    /// count is sent as a plain varint, so a negative count would take ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
