/*
 * Defines a protobuf-net message carrying one required int, activity_cfg_id, under tag 1, plus an
 * extension slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRechargeActivityRankInfoRequest")]
  public class GetRechargeActivityRankInfoRequest : global::ProtoBuf.IExtensible
  {
    public GetRechargeActivityRankInfoRequest() {}
    
    /// <summary>
    /// Always written, even as 0; a new instance holds 0, so the caller must assign the id before
    /// serializing or 0 is sent.
    /// </summary>
    private int _activity_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_cfg_id
    {
      get { return _activity_cfg_id; }
      set { _activity_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
