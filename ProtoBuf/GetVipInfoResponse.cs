/*
 * Protobuf-net response holding two optional nested messages under tags 1 and 2. Each starts null
 * and stays null unless set or read, and a null member is left out of the output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVipInfoResponse")]
  public class GetVipInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetVipInfoResponse() {}
    
    private VipInfoDto _vip_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public VipInfoDto vip_info
    {
      get { return _vip_info; }
      set { _vip_info = value; }
    }
    private MonthCardInfoDto _month_card_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"month_card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MonthCardInfoDto month_card_info
    {
      get { return _month_card_info; }
      set { _month_card_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields with tags not declared here are stored in extensionObject, which is created on first
    /// need when createIfMissing is true, so they survive a read followed by a write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
