/*
 * Carries a flower id and a count as one protobuf message, with both values written as plain
 * varints under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendFlowerInfoDto")]
  public class SendFlowerInfoDto : global::ProtoBuf.IExtensible
  {
    public SendFlowerInfoDto() {}
    
    private int _flower_id;
    /// <summary>
    /// Required, so the id is written even when it is 0. As a TwosComplement varint its key byte is
    /// 0x08, and a negative id would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flower_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_id
    {
      get { return _flower_id; }
      set { _flower_id = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
