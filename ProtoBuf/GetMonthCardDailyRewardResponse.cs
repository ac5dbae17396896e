/*
 * Defines a protobuf-net reply holding one required status field whose values come from the nested
 * Result enum, written on the wire as the enum's declared numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMonthCardDailyRewardResponse")]
  public class GetMonthCardDailyRewardResponse : global::ProtoBuf.IExtensible
  {
    public GetMonthCardDailyRewardResponse() {}
    
    /// <summary>
    /// A new instance holds 0 here, which matches none of Result's named members (1 to 3), so a
    /// sender should assign result before serializing.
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
      [global::ProtoBuf.ProtoEnum(Name=@"Successed", Value=1)]
      Successed = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"UnMonthCard", Value=2)]
      UnMonthCard = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"TodayGetReward", Value=3)]
      TodayGetReward = 3
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
