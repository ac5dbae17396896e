/*
 * Describes one shop entry by config id and purchase count, both required, plus an optional
 * expiration time that is left off the wire when it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemDto")]
  public class ShopItemDto : global::ProtoBuf.IExtensible
  {
    public ShopItemDto() {}
    
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _buy_count;
    /// <summary>
    /// Written even when 0, so the receiver always gets an explicit count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_count
    {
      get { return _buy_count; }
      set { _buy_count = value; }
    }
    private int _expiration_time = default(int);
    /// <summary>
    /// Optional with a default of 0. A value of 0 is not serialized, and a message without tag 3
    /// decodes back to 0, so "zero" and "absent" cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expiration_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expiration_time
    {
      get { return _expiration_time; }
      set { _expiration_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
