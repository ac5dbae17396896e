/*
 * Protobuf reply to a VIP reward claim that returns the SpendType and VIP level as fields 1 and 2,
 * as in the request; it holds no success or failure code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimVipRewardResponse")]
  public class ClaimVipRewardResponse : global::ProtoBuf.IExtensible
  {
    public ClaimVipRewardResponse() {}
    
    private SpendType _spend_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"spend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SpendType spend_type
    {
      get { return _spend_type; }
      set { _spend_type = value; }
    }
    private int _vip_level;
    /// <summary>
    /// vip_level is required, so a level of 0 is still written, as 10 00, and a level of 12 as 10
    /// 0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
