/*
 * Describes one title a player holds as a protobuf-net message: its title_id, an endTime int,
 * whether it is equipped, and an expired_type int. All four fields are marked required.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleInfoDto")]
  public class TitleInfoDto : global::ProtoBuf.IExtensible
  {
    public TitleInfoDto() {}
    
    private int _title_id;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it holds 0 or false, so every
    /// encoded message carries all four tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title_id
    {
      get { return _title_id; }
      set { _title_id = value; }
    }
    /// <summary>
    /// A plain int with no unit stated in this type. TwosComplement encodes it as a varint, so a
    /// negative value takes ten bytes.
    /// </summary>
    private int _endTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private bool _equip;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool equip
    {
      get { return _equip; }
      set { _equip = value; }
    }
    private int _expired_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"expired_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expired_type
    {
      get { return _expired_type; }
      set { _expired_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
