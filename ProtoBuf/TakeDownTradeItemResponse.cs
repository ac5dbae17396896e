/*
 * Answers a take-down request with a required Result enum under field 1. The nested enum reserves
 * 0 for Undefined_Result, which is also what a new instance holds, and uses 1 and 2 for Success
 * and Failed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeDownTradeItemResponse")]
  public class TakeDownTradeItemResponse : global::ProtoBuf.IExtensible
  {
    public TakeDownTradeItemResponse() {}
    
    /// <summary>
    /// Required, so even Undefined_Result is written as the varint 0 rather than omitted.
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
      [global::ProtoBuf.ProtoEnum(Name=@"Undefined_Result", Value=0)]
      Undefined_Result = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Failed", Value=2)]
      Failed = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
