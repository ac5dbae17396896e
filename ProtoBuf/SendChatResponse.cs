/*
 * Returns the outcome of a chat send as one required Result code. The nested Result enum gives two
 * sets of names over the values 1 to 5, so each number has two names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendChatResponse")]
  public class SendChatResponse : global::ProtoBuf.IExtensible
  {
    public SendChatResponse() {}
    
    /// <summary>
    /// A new instance holds 0, which no member of Result names.
    /// </summary>
    private Result _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"TooFarAway", Value=2)]
      TooFarAway = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"BanChat", Value=3)]
      BanChat = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"SensitiveWord", Value=4)]
      SensitiveWord = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"BadChannel", Value=5)]
      BadChannel = 5,

      /// <summary>
      /// FULL through INGORE reuse 1 to 5: FULL equals Success, SENSITIVE equals TooFarAway, and so
      /// on. A test such as result == Result.Success is therefore also true for FULL.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FULL", Value=1)]
      FULL = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"SENSITIVE", Value=2)]
      SENSITIVE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"IN_CD", Value=3)]
      IN_CD = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"NOT_OPEN", Value=4)]
      NOT_OPEN = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"INGORE", Value=5)]
      INGORE = 5
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
