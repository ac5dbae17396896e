/*
 * Protobuf reply to a recharge-activity reward claim: a Result code plus the activity and reward
 * cfg ids as fields 2 and 3. The nested RESULT class gives the Result members second names for use
 * in code and adds nothing to the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRechargeActivityRewardResponse")]
  public class ClaimRechargeActivityRewardResponse : global::ProtoBuf.IExtensible
  {
    public ClaimRechargeActivityRewardResponse() {}
    
    private Result _result;
    /// <summary>
    /// Result is field 1, encoded as its number; Success with ids 3 and 7 serializes as 08 01 10 03
    /// 18 07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _activity_cfg_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activity_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_cfg_id
    {
      get { return _activity_cfg_id; }
      set { _activity_cfg_id = value; }
    }
    private int _reward_cfg_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_cfg_id
    {
      get { return _reward_cfg_id; }
      set { _reward_cfg_id = value; }
    }

    /// <summary>
    /// The client's names for the values of Result.
    /// </summary>
    public static class RESULT
    {
      /// <summary>
      /// Each constant is a compile-time alias of one Result member, so result ==
      /// RESULT.ActivityOverdue holds exactly when the wire carried 4, the number of NeedCash.
      /// </summary>
      public const Result Succeed = Result.Success;
      public const Result Rewarded = Result.AcceptImmediately;
      public const Result ConditionsNotSatisfied = Result.NoCashReward;
      public const Result ActivityOverdue = Result.NeedCash;
    }

    /// <summary>
    /// Values run 1 to 4; the 0 a new instance starts with has no name here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"AcceptImmediately", Value=2)]
      AcceptImmediately = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"NoCashReward", Value=3)]
      NoCashReward = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"NeedCash", Value=4)]
      NeedCash = 4
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
