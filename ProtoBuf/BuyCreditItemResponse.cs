/*
 * Protobuf message returning one required int32, score, as field 1; its extension member holds
 * fields this class does not define.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyCreditItemResponse")]
  public class BuyCreditItemResponse : global::ProtoBuf.IExtensible
  {
    public BuyCreditItemResponse() {}
    
    private int _score;
    /// <summary>
    /// Because the field is required, it is always written, so a score of 0 still costs two bytes,
    /// 0x08 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
