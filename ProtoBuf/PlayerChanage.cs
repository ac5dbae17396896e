/*
 * Defines the protobuf-net message contracts for a push that reports changes to a player.
 * PlayerChangePush pairs a message id with one PlayerChangeDto. That Dto carries optional integer
 * and bool values, one optional nested GlamourInfoDto, and many repeated lists of item records;
 * RemovedItemDto is one of those record types. Each optional scalar keeps a nullable backing
 * field, so "absent" and "zero" stay distinct: the public getter turns absence into the type
 * default, while the XSpecified, ShouldSerializeX and ResetX members read or clear the nullable.
 * Each list is created once and never replaced, so decoding and callers fill it in place, and
 * every class keeps unknown wire fields in a lazily created extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtoBuf
{
  /// <summary>
  /// The contract name is the message name used in schemas. On the wire, each value is identified
  /// only by the number in its ProtoMember attribute, not by the property name. Renumbering a
  /// member, or reusing a number for another member, makes old and new peers misread each other's
  /// data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerChangeDto")]
  public class PlayerChangeDto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a public parameterless constructor to create an instance before filling
    /// it. A fresh instance has every optional scalar absent, GlamourInfoDto null and every list
    /// empty, so it writes no fields at all.
    /// </summary>
    public PlayerChangeDto() {}
    
    /// <summary>
    /// null means the sender did not set field 1. Any non-null value, including 0, counts as
    /// present.
    /// </summary>
    private int? _new_blue_diamond;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small positive values take one or two
    /// bytes, but a negative value is sign-extended to 64 bits and always takes ten bytes.
    /// IsRequired = false lets ShouldSerializenew_blue_diamond decide whether field 1 is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_blue_diamond
    {
      // When the field is absent this returns 0, the same as an explicit 0. Code that must tell
      // "not sent" from "sent as zero" has to check new_blue_diamondSpecified instead.
      get { return _new_blue_diamond ?? default(int); }
      // Every assignment marks the field present, a 0 included, so writing new_blue_diamond = 0
      // causes a zero to be sent rather than the field being skipped.
      set { _new_blue_diamond = value; }
    }
    /// <summary>
    /// Browsable(false) only hides the flag from designers and property grids. It has no effect on
    /// serialization.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    public bool new_blue_diamondSpecified
    {
      get { return _new_blue_diamond != null; }
      // The branch runs only when the request differs from the current state. For example, with
      // the field null, setting true gives value == true, so the field takes
      // this.new_blue_diamond, which is 0, and a zero is then written. With the field at 7,
      // setting true compares true with false, so 7 is kept.
      set { if (value == (_new_blue_diamond == null)) _new_blue_diamond = value ? this.new_blue_diamond : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize prefix and calls it before
    /// writing. Returning false leaves field 1 off the wire entirely.
    /// </summary>
    private bool ShouldSerializenew_blue_diamond() { return new_blue_diamondSpecified; }
    /// <summary>
    /// Found by its Reset prefix. It clears through the Specified setter, which puts the backing
    /// field back to null, so the getter returns 0 and nothing is written.
    /// </summary>
    private void Resetnew_blue_diamond() { new_blue_diamondSpecified = false; }
    
    /// <summary>
    /// Field 2 follows the same absent-versus-present scheme as field 1.
    /// </summary>
    private int? _new_red_diamond;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_red_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_red_diamond
    {
      get { return _new_red_diamond ?? default(int); }
      set { _new_red_diamond = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_red_diamondSpecified
    {
      get { return _new_red_diamond != null; }
      // Setting the flag to false drops a stored value. For example, 250 becomes null, the getter
      // then reports 0, and field 2 is not sent.
      set { if (value == (_new_red_diamond == null)) _new_red_diamond = value ? this.new_red_diamond : (int?)null; }
    }
    private bool ShouldSerializenew_red_diamond() { return new_red_diamondSpecified; }
    private void Resetnew_red_diamond() { new_red_diamondSpecified = false; }
    
    /// <summary>
    /// Field 3 uses the same varint encoding. A value of 300 takes two bytes on the wire, while 100
    /// takes one.
    /// </summary>
    private int? _new_gold;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"new_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_gold
    {
      get { return _new_gold ?? default(int); }
      set { _new_gold = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_goldSpecified
    {
      get { return _new_gold != null; }
      // Setting true on a value that is already present is a no-op. For example, with 40 stored,
      // value == (false) is false, so 40 stays.
      set { if (value == (_new_gold == null)) _new_gold = value ? this.new_gold : (int?)null; }
    }
    private bool ShouldSerializenew_gold() { return new_goldSpecified; }
    private void Resetnew_gold() { new_goldSpecified = false; }
    
    /// <summary>
    /// Field 4 is independent of the other scalars. Setting or clearing it never changes whether
    /// any other field is sent.
    /// </summary>
    private int? _new_exp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"new_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_exp
    {
      get { return _new_exp ?? default(int); }
      set { _new_exp = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_expSpecified
    {
      get { return _new_exp != null; }
      // Clearing an absent field also does nothing: with null stored, false == true is false, so
      // the field stays null.
      set { if (value == (_new_exp == null)) _new_exp = value ? this.new_exp : (int?)null; }
    }
    private bool ShouldSerializenew_exp() { return new_expSpecified; }
    private void Resetnew_exp() { new_expSpecified = false; }
    
    private int? _new_essence;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"new_essence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_essence
    {
      get { return _new_essence ?? default(int); }
      set { _new_essence = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_essenceSpecified
    {
      get { return _new_essence != null; }
      set { if (value == (_new_essence == null)) _new_essence = value ? this.new_essence : (int?)null; }
    }
    private bool ShouldSerializenew_essence() { return new_essenceSpecified; }
    private void Resetnew_essence() { new_essenceSpecified = false; }
    
    /// <summary>
    /// Field 6 keeps the same nullable backing, so a decoded message that lacks it leaves
    /// new_ladder_creditesSpecified false.
    /// </summary>
    private int? _new_ladder_credites;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"new_ladder_credites", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_ladder_credites
    {
      get { return _new_ladder_credites ?? default(int); }
      set { _new_ladder_credites = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_ladder_creditesSpecified
    {
      get { return _new_ladder_credites != null; }
      set { if (value == (_new_ladder_credites == null)) _new_ladder_credites = value ? this.new_ladder_credites : (int?)null; }
    }
    private bool ShouldSerializenew_ladder_credites() { return new_ladder_creditesSpecified; }
    private void Resetnew_ladder_credites() { new_ladder_creditesSpecified = false; }
    
    /// <summary>
    /// Field 7 is written only while its backing field is non-null, as decided by
    /// ShouldSerializenew_stamina.
    /// </summary>
    private int? _new_stamina;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_stamina
    {
      get { return _new_stamina ?? default(int); }
      set { _new_stamina = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_staminaSpecified
    {
      get { return _new_stamina != null; }
      set { if (value == (_new_stamina == null)) _new_stamina = value ? this.new_stamina : (int?)null; }
    }
    private bool ShouldSerializenew_stamina() { return new_staminaSpecified; }
    private void Resetnew_stamina() { new_staminaSpecified = false; }
    
    /// <summary>
    /// Field 8 encodes a negative value, such as -1, as ten bytes because of TwosComplement.
    /// </summary>
    private int? _new_physical_power;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"new_physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_physical_power
    {
      get { return _new_physical_power ?? default(int); }
      set { _new_physical_power = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_physical_powerSpecified
    {
      get { return _new_physical_power != null; }
      set { if (value == (_new_physical_power == null)) _new_physical_power = value ? this.new_physical_power : (int?)null; }
    }
    private bool ShouldSerializenew_physical_power() { return new_physical_powerSpecified; }
    private void Resetnew_physical_power() { new_physical_powerSpecified = false; }
    
    /// <summary>
    /// Field 9 is optional. A change that does not touch it should leave it null rather than
    /// copying the old value, or the receiver sees it as set.
    /// </summary>
    private int? _new_level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_level
    {
      get { return _new_level ?? default(int); }
      set { _new_level = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_levelSpecified
    {
      get { return _new_level != null; }
      set { if (value == (_new_level == null)) _new_level = value ? this.new_level : (int?)null; }
    }
    private bool ShouldSerializenew_level() { return new_levelSpecified; }
    private void Resetnew_level() { new_levelSpecified = false; }
    
    /// <summary>
    /// Field 10 is the last optional scalar before the first repeated field.
    /// </summary>
    private int? _new_pet_soul;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"new_pet_soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_pet_soul
    {
      get { return _new_pet_soul ?? default(int); }
      set { _new_pet_soul = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_pet_soulSpecified
    {
      get { return _new_pet_soul != null; }
      set { if (value == (_new_pet_soul == null)) _new_pet_soul = value ? this.new_pet_soul : (int?)null; }
    }
    private bool ShouldSerializenew_pet_soul() { return new_pet_soulSpecified; }
    private void Resetnew_pet_soul() { new_pet_soulSpecified = false; }
    
    /// <summary>
    /// The list object is created once and the field is readonly, so the same reference lives as
    /// long as the Dto. During decoding, protobuf-net adds each element to this existing list.
    /// Merging into an instance that already holds items therefore adds to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RemovedItemDto> _removed_item = new global::System.Collections.Generic.List<RemovedItemDto>();
    /// <summary>
    /// Repeated field 11 writes each element as its own nested message under the same number. An
    /// empty list writes nothing, so an empty list and a missing field read back the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"removed_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RemovedItemDto> removed_item
    {
      // There is no setter. Callers add, remove or clear entries on the returned list in place.
      get { return _removed_item; }
    }
  
    /// <summary>
    /// Field 12 picks up the optional scalar pattern again after the repeated field 11.
    /// </summary>
    private int? _new_advanced_score;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"new_advanced_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_advanced_score
    {
      get { return _new_advanced_score ?? default(int); }
      set { _new_advanced_score = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_advanced_scoreSpecified
    {
      get { return _new_advanced_score != null; }
      set { if (value == (_new_advanced_score == null)) _new_advanced_score = value ? this.new_advanced_score : (int?)null; }
    }
    private bool ShouldSerializenew_advanced_score() { return new_advanced_scoreSpecified; }
    private void Resetnew_advanced_score() { new_advanced_scoreSpecified = false; }
    
    /// <summary>
    /// Field 13 can be set to 0 deliberately and is then sent, unlike a never-assigned field.
    /// </summary>
    private int? _new_virtual_score;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"new_virtual_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_virtual_score
    {
      get { return _new_virtual_score ?? default(int); }
      set { _new_virtual_score = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_virtual_scoreSpecified
    {
      get { return _new_virtual_score != null; }
      set { if (value == (_new_virtual_score == null)) _new_virtual_score = value ? this.new_virtual_score : (int?)null; }
    }
    private bool ShouldSerializenew_virtual_score() { return new_virtual_scoreSpecified; }
    private void Resetnew_virtual_score() { new_virtual_scoreSpecified = false; }
    
    /// <summary>
    /// Field 14 follows the same nullable pattern as the fields before it.
    /// </summary>
    private int? _add_guild_contribute;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"add_guild_contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_guild_contribute
    {
      get { return _add_guild_contribute ?? default(int); }
      set { _add_guild_contribute = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool add_guild_contributeSpecified
    {
      get { return _add_guild_contribute != null; }
      set { if (value == (_add_guild_contribute == null)) _add_guild_contribute = value ? this.add_guild_contribute : (int?)null; }
    }
    private bool ShouldSerializeadd_guild_contribute() { return add_guild_contributeSpecified; }
    private void Resetadd_guild_contribute() { add_guild_contributeSpecified = false; }
    
    /// <summary>
    /// The reference starts null, and DefaultValue(null) matches that. A null reference is left out
    /// on write, and a message without field 15 leaves it null after reading.
    /// </summary>
    private GlamourInfoDto _GlamourInfoDto = null;
    /// <summary>
    /// Field 15 is written as a length-delimited nested message whenever the reference is non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"GlamourInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(GlamourInfoDto))]
    public GlamourInfoDto GlamourInfoDto
    {
      get { return _GlamourInfoDto; }
      set { _GlamourInfoDto = value; }
    }
    /// <summary>
    /// Fields 21 to 34 are the new_ lists, and fields 41 to 51 plus 57 are the modified_ lists. The
    /// same element types appear in both groups; MaterialDto, for example, is used by fields 21 and
    /// 41. Only the field number tells a receiver which list an element belongs to.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MaterialDto> _new_material = new global::System.Collections.Generic.List<MaterialDto>();
    [global::ProtoBuf.ProtoMember(21, Name=@"new_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MaterialDto> new_material
    {
      get { return _new_material; }
    }
  
    private readonly global::System.Collections.Generic.List<SkillBookDto> _new_skill_book = new global::System.Collections.Generic.List<SkillBookDto>();
    [global::ProtoBuf.ProtoMember(22, Name=@"new_skill_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillBookDto> new_skill_book
    {
      get { return _new_skill_book; }
    }
  
    /// <summary>
    /// An element placed in new_equipment travels under field 23. The same EquipmentDto placed in
    /// modified_equipment travels under field 43.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipmentDto> _new_equipment = new global::System.Collections.Generic.List<EquipmentDto>();
    [global::ProtoBuf.ProtoMember(23, Name=@"new_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipmentDto> new_equipment
    {
      get { return _new_equipment; }
    }
  
    private readonly global::System.Collections.Generic.List<PetDto> _new_pet = new global::System.Collections.Generic.List<PetDto>();
    [global::ProtoBuf.ProtoMember(24, Name=@"new_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetDto> new_pet
    {
      get { return _new_pet; }
    }
  
    private readonly global::System.Collections.Generic.List<GemDto> _new_gem = new global::System.Collections.Generic.List<GemDto>();
    [global::ProtoBuf.ProtoMember(25, Name=@"new_gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemDto> new_gem
    {
      get { return _new_gem; }
    }

    /// <summary>
    /// Field 27 keeps the same append-on-decode behavior as the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetSpiritDto> _new_pet_spirit = new global::System.Collections.Generic.List<PetSpiritDto>();
    [global::ProtoBuf.ProtoMember(27, Name=@"new_pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetSpiritDto> new_pet_spirit
    {
      get { return _new_pet_spirit; }
    }
  
    private readonly global::System.Collections.Generic.List<AuxiliaryPetDto> _new_auxiliary = new global::System.Collections.Generic.List<AuxiliaryPetDto>();
    [global::ProtoBuf.ProtoMember(28, Name=@"new_auxiliary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AuxiliaryPetDto> new_auxiliary
    {
      get { return _new_auxiliary; }
    }
  
    /// <summary>
    /// Field 29 writes one nested WingDto per element, in list order, and reading restores that
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WingDto> _new_wing = new global::System.Collections.Generic.List<WingDto>();
    [global::ProtoBuf.ProtoMember(29, Name=@"new_wing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WingDto> new_wing
    {
      get { return _new_wing; }
    }
  
    private readonly global::System.Collections.Generic.List<SignetDto> _new_signet = new global::System.Collections.Generic.List<SignetDto>();
    [global::ProtoBuf.ProtoMember(30, Name=@"new_signet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SignetDto> new_signet
    {
      get { return _new_signet; }
    }
  
    private readonly global::System.Collections.Generic.List<FashionDto> _new_fashion = new global::System.Collections.Generic.List<FashionDto>();
    [global::ProtoBuf.ProtoMember(31, Name=@"new_fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FashionDto> new_fashion
    {
      get { return _new_fashion; }
    }
  
    /// <summary>
    /// Field 32 can hold any number of FurnitureDto entries, including none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FurnitureDto> _new_furniture = new global::System.Collections.Generic.List<FurnitureDto>();
    [global::ProtoBuf.ProtoMember(32, Name=@"new_furniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FurnitureDto> new_furniture
    {
      get { return _new_furniture; }
    }
  
    private readonly global::System.Collections.Generic.List<CombatItemDto> _new_combat_item = new global::System.Collections.Generic.List<CombatItemDto>();
    [global::ProtoBuf.ProtoMember(33, Name=@"new_combat_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CombatItemDto> new_combat_item
    {
      get { return _new_combat_item; }
    }
  
    /// <summary>
    /// Field 34 is the last of the new_ lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MountDto> _new_mount = new global::System.Collections.Generic.List<MountDto>();
    [global::ProtoBuf.ProtoMember(34, Name=@"new_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MountDto> new_mount
    {
      get { return _new_mount; }
    }
  
    /// <summary>
    /// Field 41 has the same element type as field 21, so moving an entry between the two lists
    /// changes its meaning for the receiver without changing its bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MaterialDto> _modified_material = new global::System.Collections.Generic.List<MaterialDto>();
    [global::ProtoBuf.ProtoMember(41, Name=@"modified_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MaterialDto> modified_material
    {
      get { return _modified_material; }
    }
  
    private readonly global::System.Collections.Generic.List<SkillBookDto> _modified_skill_book = new global::System.Collections.Generic.List<SkillBookDto>();
    [global::ProtoBuf.ProtoMember(42, Name=@"modified_skill_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillBookDto> modified_skill_book
    {
      get { return _modified_skill_book; }
    }
  
    private readonly global::System.Collections.Generic.List<EquipmentDto> _modified_equipment = new global::System.Collections.Generic.List<EquipmentDto>();
    [global::ProtoBuf.ProtoMember(43, Name=@"modified_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipmentDto> modified_equipment
    {
      get { return _modified_equipment; }
    }
  
    /// <summary>
    /// Field 44 pairs with field 24 in the same way.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetDto> _modified_pet = new global::System.Collections.Generic.List<PetDto>();
    [global::ProtoBuf.ProtoMember(44, Name=@"modified_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetDto> modified_pet
    {
      get { return _modified_pet; }
    }
  
    private readonly global::System.Collections.Generic.List<GemDto> _modified_gem = new global::System.Collections.Generic.List<GemDto>();
    [global::ProtoBuf.ProtoMember(45, Name=@"modified_gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemDto> modified_gem
    {
      get { return _modified_gem; }
    }
  
    private readonly global::System.Collections.Generic.List<PetSpiritDto> _modified_pet_spirit = new global::System.Collections.Generic.List<PetSpiritDto>();
    [global::ProtoBuf.ProtoMember(46, Name=@"modified_pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetSpiritDto> modified_pet_spirit
    {
      get { return _modified_pet_spirit; }
    }
  
    private readonly global::System.Collections.Generic.List<AuxiliaryPetDto> _modified_auxiliary = new global::System.Collections.Generic.List<AuxiliaryPetDto>();
    [global::ProtoBuf.ProtoMember(47, Name=@"modified_auxiliary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AuxiliaryPetDto> modified_auxiliary
    {
      get { return _modified_auxiliary; }
    }
  
    private readonly global::System.Collections.Generic.List<WingDto> _modified_wing = new global::System.Collections.Generic.List<WingDto>();
    [global::ProtoBuf.ProtoMember(48, Name=@"modified_wing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WingDto> modified_wing
    {
      get { return _modified_wing; }
    }
  
    private readonly global::System.Collections.Generic.List<FurnitureDto> _modified_furniture = new global::System.Collections.Generic.List<FurnitureDto>();
    [global::ProtoBuf.ProtoMember(49, Name=@"modified_furniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FurnitureDto> modified_furniture
    {
      get { return _modified_furniture; }
    }
  
    private readonly global::System.Collections.Generic.List<CombatItemDto> _modified_combat_item = new global::System.Collections.Generic.List<CombatItemDto>();
    [global::ProtoBuf.ProtoMember(50, Name=@"modified_combat_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CombatItemDto> modified_combat_item
    {
      get { return _modified_combat_item; }
    }
  
    /// <summary>
    /// Field 51 is the last modified_ list in the 41 to 51 range. The next modified_ list is field
    /// 57.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MountDto> _modified_mount = new global::System.Collections.Generic.List<MountDto>();
    [global::ProtoBuf.ProtoMember(51, Name=@"modified_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MountDto> modified_mount
    {
      get { return _modified_mount; }
    }
  
    /// <summary>
    /// null means field 56 is absent. DataFormat.Default writes a bool as a varint, with 1 for true
    /// and 0 for false.
    /// </summary>
    private bool? _add_mail;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"add_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool add_mail
    {
      // An absent flag reads as false, the same as a flag explicitly sent as false.
      get { return _add_mail ?? default(bool); }
      set { _add_mail = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool add_mailSpecified
    {
      get { return _add_mail != null; }
      // Assigning add_mail = false makes the flag present, so a 0 is written. Only clearing
      // add_mailSpecified keeps field 56 off the wire.
      set { if (value == (_add_mail == null)) _add_mail = value ? this.add_mail : (bool?)null; }
    }
    private bool ShouldSerializeadd_mail() { return add_mailSpecified; }
    private void Resetadd_mail() { add_mailSpecified = false; }
    
    /// <summary>
    /// This list sits after field 56 in the class, but it is identified by field 57. Where a member
    /// is placed in the class has no effect on the wire format.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FashionDto> _modified_fashion = new global::System.Collections.Generic.List<FashionDto>();
    [global::ProtoBuf.ProtoMember(57, Name=@"modified_fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FashionDto> modified_fashion
    {
      get { return _modified_fashion; }
    }
  
    /// <summary>
    /// Field 58 is the last optional integer. It uses the same varint encoding and the same
    /// Specified, ShouldSerialize and Reset trio as the other integers.
    /// </summary>
    private int? _new_limit_blue;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"new_limit_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_limit_blue
    {
      get { return _new_limit_blue ?? default(int); }
      set { _new_limit_blue = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    public bool new_limit_blueSpecified
    {
      get { return _new_limit_blue != null; }
      set { if (value == (_new_limit_blue == null)) _new_limit_blue = value ? this.new_limit_blue : (int?)null; }
    }
    private bool ShouldSerializenew_limit_blue() { return new_limit_blueSpecified; }
    private void Resetnew_limit_blue() { new_limit_blueSpecified = false; }
    
    /// <summary>
    /// Stays null until protobuf-net has a reason to create it. Once created, it holds fields the
    /// contract does not declare, so a later write can pass them on.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store in this field when createIfMissing is true
    /// and the field is null. Otherwise it returns the current reference, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// RemovedItemDto is the element type of removed_item (field 11). It pairs two required integers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemovedItemDto")]
  public class RemovedItemDto : global::ProtoBuf.IExtensible
  {
    public RemovedItemDto() {}
    
    private int _item_id;
    /// <summary>
    /// IsRequired = true means item_id is written on every serialize, even when it is 0. There is
    /// no nullable backing and no Specified flag, so "unset" cannot be expressed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private int _cfg_id;
    /// <summary>
    /// cfg_id is also always written. A default-constructed RemovedItemDto therefore still sends
    /// two zero fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    /// <summary>
    /// Unknown fields inside a removed item are kept here, separately from those of the enclosing
    /// PlayerChangeDto.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// PlayerChangePush is the outer message that carries one change set together with its id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerChangePush")]
  public class PlayerChangePush : global::ProtoBuf.IExtensible
  {
    public PlayerChangePush() {}
    
    private int _msg_id;
    /// <summary>
    /// msg_id is required and uses varint encoding, so it is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int msg_id
    {
      get { return _msg_id; }
      set { _msg_id = value; }
    }
    private PlayerChangeDto _change;
    /// <summary>
    /// Field 2 is written as a length-delimited nested PlayerChangeDto. The reference stays null
    /// until it is assigned or read from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerChangeDto change
    {
      get { return _change; }
      // The assigned Dto is stored by reference, so later edits to that object show up in this
      // push.
      set { _change = value; }
    }
    /// <summary>
    /// The push keeps its own unknown-field store, apart from the one in the nested change.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
