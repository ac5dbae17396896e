/*
 * Reports progress in one configured activity: its config id, a repeated list of reward config ids
 * and a required recharge amount. protobuf-net serializes the three under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivityWeekyRewardStatusDto")]
  public class RechargeActivityWeekyRewardStatusDto : global::ProtoBuf.IExtensible
  {
    public RechargeActivityWeekyRewardStatusDto() {}
    
    private int _activity_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_cfg_id
    {
      get { return _activity_cfg_id; }
      set { _activity_cfg_id = value; }
    }
    /// <summary>
    /// Repeated int written unpacked, one tag-and-varint pair per element, because the member does
    /// not set IsPacked; a list of three ids writes three separate tag-2 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _reward_cfg_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"reward_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> reward_cfg_id
    {
      get { return _reward_cfg_id; }
    }
    private int _recharge_amount;
    /// <summary>
    /// Required, so it is sent even when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"recharge_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recharge_amount
    {
      get { return _recharge_amount; }
      set { _recharge_amount = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
