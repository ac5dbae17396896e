/*
 * Protobuf reply to a leveling-activity reward claim that carries only a Result code, a nested
 * enum with three named outcomes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimLevelingActivityRewardResponse")]
  public class ClaimLevelingActivityRewardResponse : global::ProtoBuf.IExtensible
  {
    public ClaimLevelingActivityRewardResponse() {}
    
    private Result _result;
    /// <summary>
    /// The enum goes out as the varint of its number in field 1, so ALREADY_OBTAINED is 08 03; a
    /// fresh instance holds 0, which matches none of the names below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK", Value=1)]
      RESULT_OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"NOT_ELIGIBLE", Value=2)]
      NOT_ELIGIBLE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_OBTAINED", Value=3)]
      ALREADY_OBTAINED = 3
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
