/*
 * Protobuf reply to a recharge rebate claim that carries only a Result code, written as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRechargeRebateResponse")]
  public class ClaimRechargeRebateResponse : global::ProtoBuf.IExtensible
  {
    public ClaimRechargeRebateResponse() {}
    
    private Result _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Four outcomes numbered 1 to 4; TASK_OVERDUE encodes as 08 04, while a new instance's 0
    /// matches none of them. Adding a member means picking an unused number, since the number is
    /// all that travels.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"CLAIM_OK", Value=1)]
      CLAIM_OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"CLAIM_ALREADY_GOT", Value=2)]
      CLAIM_ALREADY_GOT = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"TASK_NOT_FINISH", Value=3)]
      TASK_NOT_FINISH = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"TASK_OVERDUE", Value=4)]
      TASK_OVERDUE = 4
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
