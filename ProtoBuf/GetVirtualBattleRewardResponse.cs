/*
 * Protobuf-net response with one flag under tag 1 that reports the reward outcome.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVirtualBattleRewardResponse")]
  public class GetVirtualBattleRewardResponse : global::ProtoBuf.IExtensible
  {
    public GetVirtualBattleRewardResponse() {}
    
    private bool _success_reward;
    /// <summary>
    /// Required, so false is written explicitly rather than dropped. A newly constructed instance
    /// reports false until the property is set or filled by a read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"success_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool success_reward
    {
      get { return _success_reward; }
      set { _success_reward = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
