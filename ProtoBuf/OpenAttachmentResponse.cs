/*
 * Reply holding one required OperateMailResultType result at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenAttachmentResponse")]
  public class OpenAttachmentResponse : global::ProtoBuf.IExtensible
  {
    public OpenAttachmentResponse() {}
    
    /// <summary>
    /// Encoded as the enum's integer varint and always written, including the zero value, because
    /// the field is required; a negative enum value would take ten bytes.
    /// </summary>
    private OperateMailResultType _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OperateMailResultType result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
