/*
 * Pushes a marriage id and a wedding stage as two required ints. The stage is a plain int, so any
 * number is accepted on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeddingInfoPush")]
  public class WeddingInfoPush : global::ProtoBuf.IExtensible
  {
    public WeddingInfoPush() {}
    
    private int _marry_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"marry_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int marry_id
    {
      get { return _marry_id; }
      set { _marry_id = value; }
    }
    /// <summary>
    /// Uses field number 3 because number 2 is not declared; a field 2 from a sender therefore
    /// lands in the extension object instead of a property.
    /// </summary>
    private int _wedding_process;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"wedding_process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wedding_process
    {
      get { return _wedding_process; }
      set { _wedding_process = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
