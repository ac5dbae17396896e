/*
 * Message with three required integers, gem_cfgId, equipment_id and slot, as varint fields 1 to 3;
 * all three are written on every serialization, even when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipGemRequest")]
  public class EquipGemRequest : global::ProtoBuf.IExtensible
  {
    public EquipGemRequest() {}
    
    private int _gem_cfgId;
    /// <summary>
    /// The wire name is gem_cfgId, spelled as in the property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_cfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_cfgId
    {
      get { return _gem_cfgId; }
      set { _gem_cfgId = value; }
    }
    private int _equipment_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipment_id
    {
      get { return _equipment_id; }
      set { _equipment_id = value; }
    }
    private int _slot;
    /// <summary>
    /// The setter stores any int, including negative values, which TwosComplement encoding writes
    /// as ten-byte varints; this class applies no range check to slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
