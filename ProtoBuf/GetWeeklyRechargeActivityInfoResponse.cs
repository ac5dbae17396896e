/*
 * Protobuf-net response that holds a single repeated field, reward, listing one status entry per
 * element.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetWeeklyRechargeActivityInfoResponse")]
  public class GetWeeklyRechargeActivityInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetWeeklyRechargeActivityInfoResponse() {}
    
    /// <summary>
    /// Read-only list created with the object, so reward is never null. Reading appends to it,
    /// writing emits one tag-1 entry per element, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto> _reward = new global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto> reward
    {
      get { return _reward; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
