/*
 * Returns the outcome of sending a big expression as one required result from the nested
 * SendBigExpressionResult enum, which names OK as 1 and Error as 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendBigExpressionResponse")]
  public class SendBigExpressionResponse : global::ProtoBuf.IExtensible
  {
    public SendBigExpressionResponse() {}
    
    /// <summary>
    /// A new instance holds 0 here, a value neither OK nor Error names, until result is assigned.
    /// </summary>
    private SendBigExpressionResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SendBigExpressionResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"SendBigExpressionResult")]
    public enum SendBigExpressionResult
    {
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=2)]
      Error = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
