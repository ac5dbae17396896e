/*
 * Describes one VIP level entry as a protobuf-net message made of the level and two required
 * flags. VipInfoDto holds a list of these in its detail field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipDetailDto")]
  public class VipDetailDto : global::ProtoBuf.IExtensible
  {
    public VipDetailDto() {}
    
    private int _vip_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// Bools use the Default format, which writes a one-byte varint of 0 or 1; because the field is
    /// required, false is still written.
    /// </summary>
    private bool _free_item;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"free_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool free_item
    {
      get { return _free_item; }
      set { _free_item = value; }
    }
    private bool _buy_item;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buy_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool buy_item
    {
      get { return _buy_item; }
      set { _buy_item = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
