/*
 * Bundles the data shown about another player into one protobuf-net message: two nested objects,
 * three repeated lists and nine optional ints. The nested objects stay null when absent, and the
 * lists are never null and only grow through deserialization. Every int field from 6 to 14 is
 * skipped on the wire when 0. A receiver therefore has to treat null, empty and zero as "not sent"
 * rather than as distinct states.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherPlayerInfoDto")]
  public class OtherPlayerInfoDto : global::ProtoBuf.IExtensible
  {
    public OtherPlayerInfoDto() {}
    
    /// <summary>
    /// Null unless field 1 was present, so code reading nested values must check it first.
    /// </summary>
    private PublicPlayerInfo _public_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"public_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PublicPlayerInfo public_info
    {
      get { return _public_info; }
      set { _public_info = value; }
    }
    /// <summary>
    /// Follows the same null rule as public_info, with no empty placeholder object.
    /// </summary>
    private CombatPropertiesDto _properties_dto = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"properties_dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CombatPropertiesDto properties_dto
    {
      get { return _properties_dto; }
      set { _properties_dto = value; }
    }
    /// <summary>
    /// Created once and exposed without a setter. protobuf-net adds each decoded entry, so
    /// deserializing into a reused instance appends rather than replaces, and old and new entries
    /// mix unless the list is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipmentSlotInfoDto> _slot_info = new global::System.Collections.Generic.List<EquipmentSlotInfoDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipmentSlotInfoDto> slot_info
    {
      get { return _slot_info; }
    }
    /// <summary>
    /// Nothing here links equipment entries to slot_info entries by position or count, and the two
    /// lists are filled independently.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipmentDto> _equipment = new global::System.Collections.Generic.List<EquipmentDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipmentDto> equipment
    {
      get { return _equipment; }
    }
    /// <summary>
    /// Holds any number of PetDto entries, is empty when field 5 is absent and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetDto> _pet = new global::System.Collections.Generic.List<PetDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetDto> pet
    {
      get { return _pet; }
    }
    /// <summary>
    /// Config id fields use 0 as their unset value, so 0 is not written and an absent field reads
    /// back as 0.
    /// </summary>
    private int _weapon_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_cfg_id
    {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }
    private int _clothes_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_cfg_id
    {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }
    private int _beast_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"beast_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beast_cfg_id
    {
      get { return _beast_cfg_id; }
      set { _beast_cfg_id = value; }
    }
    /// <summary>
    /// Level fields share the zero-skipping rule, so level 0 and an unsent level look the same.
    /// </summary>
    private int _beast_tongling_level = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"beast_tongling_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beast_tongling_level
    {
      get { return _beast_tongling_level; }
      set { _beast_tongling_level = value; }
    }
    private int _beast_mood_level = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"beast_mood_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beast_mood_level
    {
      get { return _beast_mood_level; }
      set { _beast_mood_level = value; }
    }
    private int _skill_node = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"skill_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill_node
    {
      get { return _skill_node; }
      set { _skill_node = value; }
    }
    private int _totem = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totem
    {
      get { return _totem; }
      set { _totem = value; }
    }
    private int _talent = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int talent
    {
      get { return _talent; }
      set { _talent = value; }
    }
    /// <summary>
    /// Plain int varint, so a negative value would take ten bytes on the wire and a value under 128
    /// only one.
    /// </summary>
    private int _combat_effectiveness = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"combat_effectiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_effectiveness
    {
      get { return _combat_effectiveness; }
      set { _combat_effectiveness = value; }
    }

    /// <summary>
    /// Starts null and is filled lazily by Extensible.GetExtensionObject when called with
    /// createIfMissing true. Fields beyond 14 from a newer sender are kept here and written back
    /// out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
