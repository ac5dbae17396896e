/*
 * Sends a big expression as a single required expression id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendBigExpressionRequest")]
  public class SendBigExpressionRequest : global::ProtoBuf.IExtensible
  {
    public SendBigExpressionRequest() {}
    
    private int _expression_id;
    /// <summary>
    /// Required and TwosComplement: written as a varint on every send, so an id of 0 still produces
    /// the tag and one zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"expression_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expression_id
    {
      get { return _expression_id; }
      set { _expression_id = value; }
    }

    /// <summary>
    /// Stores unknown tags so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
