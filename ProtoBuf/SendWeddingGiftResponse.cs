/*
 * Answers a gift request with one required result code from the nested two-member enum, where
 * Success is 1 and LackMoney is 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendWeddingGiftResponse")]
  public class SendWeddingGiftResponse : global::ProtoBuf.IExtensible
  {
    public SendWeddingGiftResponse() {}
    
    private SendWeddingGiftResult _result;
    /// <summary>
    /// Required, so it is always written. The field starts at 0, which no member uses, until a
    /// result is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SendWeddingGiftResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Only the numeric Value is serialized. Renaming a member leaves the bytes unchanged, but
    /// changing a Value changes what the other side decodes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SendWeddingGiftResult")]
    public enum SendWeddingGiftResult
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"LackMoney", Value=2)]
      LackMoney = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
