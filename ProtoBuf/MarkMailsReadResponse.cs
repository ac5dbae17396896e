/*
 * Reply holding one required OperateMailResultType at tag 1, the same shape as
 * OpenAttachmentResponse.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkMailsReadResponse")]
  public class MarkMailsReadResponse : global::ProtoBuf.IExtensible
  {
    public MarkMailsReadResponse() {}
    
    /// <summary>
    /// The enum travels as its integer value and is written even when it holds the zero value,
    /// since the field is required.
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
