/*
 * Defines a protobuf-net message whose only member is a repeated list of
 * RechargeActivityPlayerRankDto entries under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRechargeActivityRankInfoResponse")]
  public class GetRechargeActivityRankInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetRechargeActivityRankInfoResponse() {}
    
    /// <summary>
    /// Entries keep the order they had on the wire; the list is created at construction, is never
    /// null, and decoding appends to it instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeActivityPlayerRankDto> _recharge_player = new global::System.Collections.Generic.List<RechargeActivityPlayerRankDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recharge_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityPlayerRankDto> recharge_player
    {
      get { return _recharge_player; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
