/*
 * Describes one equipment slot as a protobuf-net message: its equipment type, enhancement level,
 * enhancement progress and star count. PlayerDto carries these as a repeated list. All four fields
 * are required, so each slot always writes four varint-keyed values, even when they are zero.
 */
using System;
using ProtoBuf;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipmentSlotInfoDto")]
  public class EquipmentSlotInfoDto : global::ProtoBuf.IExtensible
  {

    private int _equipment_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipment_type
    {
      get { return _equipment_type; }
      set { _equipment_type = value; }
    }

    /// <summary>
    /// A level of 0 is still written under this required tag: the key byte 0x10 is followed by the
    /// value byte 0x00.
    /// </summary>
    private int _enhance_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"enhance_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhance_level
    {
      get { return _enhance_level; }
      set { _enhance_level = value; }
    }

    private int _enhance_progress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enhance_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhance_progress
    {
      get { return _enhance_progress; }
      set { _enhance_progress = value; }
    }

    private int _star;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }

    /// <summary>
    /// Keeps values under unmapped tags, so re-serializing a slot passes them on instead of
    /// dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
