/*
 * Protobuf-net contract describing a batch of changes to a player: optional integer values, lists
 * of new, modified and removed items, an optional nested GlamourInfoDto and an optional flag. Each
 * optional scalar keeps a nullable backing field. Its public getter turns absence into 0, its
 * Specified property reports presence, and its ShouldSerialize method lets protobuf-net skip
 * absent values when writing. Lists are readonly and created with the object, so they are never
 * null and deserialization fills them in place. Tag numbers are not contiguous, so a new member
 * needs a number not already used here.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ProtoBuf
{
	[global::ProtoBuf.ProtoContract(Name="PlayerChangeDto")]
	[global::System.Serializable]
	public class PlayerChangeDto : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Null means the value was neither received nor assigned, and new_blue_diamondSpecified
        /// reads exactly this null check.
        /// </summary>
        private int? _new_blue_diamond;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value such as -1 takes ten bytes on
        /// the wire while small positive values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="new_blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_blue_diamond
        {
            // Absent reads as 0, so a 0 here can mean either a sent zero or nothing sent; only the
            // Specified property tells them apart.
            get { return _new_blue_diamond ?? default(int); }
            // Any assignment, including 0, makes the value present and therefore serialized.
            set { _new_blue_diamond = value; }
        }
        /// <summary>
        /// Hidden from property grids; the property exists so protobuf-net and callers can test or
        /// clear presence.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public bool new_blue_diamondSpecified
        {
            get { return _new_blue_diamond != null; }
            // Changes state only when the requested presence differs from the current one: true on
            // an unset field stores new_blue_diamond, which is 0, and false on a set field stores
            // null.
            set { bool bSet = value == (_new_blue_diamond == null); if (bSet) _new_blue_diamond = value ? new_blue_diamond : (int?) null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name through reflection, so it works while
        /// private; returning false leaves tag 1 out of the output.
        /// </summary>
        private bool ShouldSerializenew_blue_diamond() { return new_blue_diamondSpecified; }
        /// <summary>
        /// Goes through the Specified setter with false, which nulls the backing field, so the
        /// getter afterwards returns 0.
        /// </summary>
        private void Resetnew_blue_diamond() { new_blue_diamondSpecified = false; }
        
        /// <summary>
        /// Same presence pattern as the blue diamond value, on tag 2.
        /// </summary>
        private int? _new_red_diamond;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="new_red_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_red_diamond
        {
            get { return _new_red_diamond ?? default(int); }
            set { _new_red_diamond = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_red_diamondSpecified
        {
            get { return _new_red_diamond != null; }
            // Example: with nothing received, new_red_diamondSpecified = true gives bSet = true
            // and stores 0, so tag 2 is later written with the value 0.
            set { bool bSet = value == (_new_red_diamond == null); if (bSet) _new_red_diamond = value ? new_red_diamond : (int?) null; }
        }
        private bool ShouldSerializenew_red_diamond() { return new_red_diamondSpecified; }
        private void Resetnew_red_diamond() { new_red_diamondSpecified = false; }
        
        private int? _new_gold;
        /// <summary>
        /// The number 3, not the Name, identifies this field in the binary encoding; changing the
        /// number breaks compatibility with data already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="new_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_gold
        {
            get { return _new_gold ?? default(int); }
            set { _new_gold = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_goldSpecified
        {
            get { return _new_gold != null; }
            // Example: after new_gold = 500, setting new_goldSpecified = false gives bSet = (false
            // == false) = true, stores null, and the getter then returns 0.
            set { bool bSet = value == (_new_gold == null); if (bSet) _new_gold = value ? new_gold : (int?) null; }
        }
        private bool ShouldSerializenew_gold() { return new_goldSpecified; }
        private void Resetnew_gold() { new_goldSpecified = false; }
        
        /// <summary>
        /// Tag 4; a message that carried no exp reads back here as 0 with new_expSpecified false.
        /// </summary>
        private int? _new_exp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="new_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_exp
        {
            get { return _new_exp ?? default(int); }
            set { _new_exp = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_expSpecified
        {
            get { return _new_exp != null; }
            // Example: with new_exp already 20, setting new_expSpecified = true gives bSet = (true
            // == false) = false, so 20 is kept.
            set { bool bSet = value == (_new_exp == null); if (bSet) _new_exp = value ? new_exp : (int?) null; }
        }
        private bool ShouldSerializenew_exp() { return new_expSpecified; }
        private void Resetnew_exp() { new_expSpecified = false; }
        
        /// <summary>
        /// Tag 5, stored and reported the same way as the other optional integers.
        /// </summary>
        private int? _new_essence;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="new_essence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_essence
        {
            get { return _new_essence ?? default(int); }
            set { _new_essence = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_essenceSpecified
        {
            get { return _new_essence != null; }
            set { bool bSet = value == (_new_essence == null); if (bSet) _new_essence = value ? new_essence : (int?) null; }
        }
        private bool ShouldSerializenew_essence() { return new_essenceSpecified; }
        private void Resetnew_essence() { new_essenceSpecified = false; }
        
        /// <summary>
        /// Tag 6; presence is tracked only by whether this backing field is null.
        /// </summary>
        private int? _new_ladder_credites;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="new_ladder_credites", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_ladder_credites
        {
            get { return _new_ladder_credites ?? default(int); }
            set { _new_ladder_credites = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_ladder_creditesSpecified
        {
            get { return _new_ladder_credites != null; }
            set { bool bSet = value == (_new_ladder_credites == null); if (bSet) _new_ladder_credites = value ? new_ladder_credites : (int?) null; }
        }
        private bool ShouldSerializenew_ladder_credites() { return new_ladder_creditesSpecified; }
        private void Resetnew_ladder_credites() { new_ladder_creditesSpecified = false; }
        
        /// <summary>
        /// Tag 7; assigning 0 still marks it present and it is serialized.
        /// </summary>
        private int? _new_stamina;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="new_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_stamina
        {
            get { return _new_stamina ?? default(int); }
            set { _new_stamina = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_staminaSpecified
        {
            get { return _new_stamina != null; }
            set { bool bSet = value == (_new_stamina == null); if (bSet) _new_stamina = value ? new_stamina : (int?) null; }
        }
        private bool ShouldSerializenew_stamina() { return new_staminaSpecified; }
        private void Resetnew_stamina() { new_staminaSpecified = false; }
        
        /// <summary>
        /// Tag 8, optional integer with the same Specified and ShouldSerialize pairing.
        /// </summary>
        private int? _new_physical_power;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="new_physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_physical_power
        {
            get { return _new_physical_power ?? default(int); }
            set { _new_physical_power = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_physical_powerSpecified
        {
            get { return _new_physical_power != null; }
            set { bool bSet = value == (_new_physical_power == null); if (bSet) _new_physical_power = value ? new_physical_power : (int?) null; }
        }
        private bool ShouldSerializenew_physical_power() { return new_physical_powerSpecified; }
        private void Resetnew_physical_power() { new_physical_powerSpecified = false; }
        
        /// <summary>
        /// Tag 9; reading it without checking new_levelSpecified cannot tell a missing value from
        /// 0.
        /// </summary>
        private int? _new_level;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_level
        {
            get { return _new_level ?? default(int); }
            set { _new_level = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_levelSpecified
        {
            get { return _new_level != null; }
            set { bool bSet = value == (_new_level == null); if (bSet) _new_level = value ? new_level : (int?) null; }
        }
        private bool ShouldSerializenew_level() { return new_levelSpecified; }
        private void Resetnew_level() { new_levelSpecified = false; }
        
        /// <summary>
        /// Tag 10, the last optional integer before the first repeated member.
        /// </summary>
        private int? _new_pet_soul;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="new_pet_soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_pet_soul
        {
            get { return _new_pet_soul ?? default(int); }
            set { _new_pet_soul = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_pet_soulSpecified
        {
            get { return _new_pet_soul != null; }
            set { bool bSet = value == (_new_pet_soul == null); if (bSet) _new_pet_soul = value ? new_pet_soul : (int?) null; }
        }
        private bool ShouldSerializenew_pet_soul() { return new_pet_soulSpecified; }
        private void Resetnew_pet_soul() { new_pet_soulSpecified = false; }
        
		/// <summary>
		/// Created with the object and never replaced, so it is never null. Deserializing adds each
		/// received element to it, and deserializing into an existing instance appends rather than
		/// replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.RemovedItemDto> _removed_item = new global::System.Collections.Generic.List<global::ProtoBuf.RemovedItemDto>();
		/// <summary>
		/// With no Specified companion, an empty list writes nothing and a missing field reads back
		/// as an empty list; each RemovedItemDto is written as its own nested message under tag 11.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name="removed_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.RemovedItemDto> removed_item
		{
			get { return _removed_item; }
		}
		
        /// <summary>
        /// Tag 12 resumes the optional integers after the removed_item list.
        /// </summary>
        private int? _new_advanced_score;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="new_advanced_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_advanced_score
        {
            get { return _new_advanced_score ?? default(int); }
            set { _new_advanced_score = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_advanced_scoreSpecified
        {
            get { return _new_advanced_score != null; }
            set { bool bSet = value == (_new_advanced_score == null); if (bSet) _new_advanced_score = value ? new_advanced_score : (int?) null; }
        }
        private bool ShouldSerializenew_advanced_score() { return new_advanced_scoreSpecified; }
        private void Resetnew_advanced_score() { new_advanced_scoreSpecified = false; }
        
        /// <summary>
        /// Tag 13, same nullable-backed presence handling.
        /// </summary>
        private int? _new_virtual_score;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="new_virtual_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int new_virtual_score
        {
            get { return _new_virtual_score ?? default(int); }
            set { _new_virtual_score = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_virtual_scoreSpecified
        {
            get { return _new_virtual_score != null; }
            set { bool bSet = value == (_new_virtual_score == null); if (bSet) _new_virtual_score = value ? new_virtual_score : (int?) null; }
        }
        private bool ShouldSerializenew_virtual_score() { return new_virtual_scoreSpecified; }
        private void Resetnew_virtual_score() { new_virtual_scoreSpecified = false; }
        
        /// <summary>
        /// Tag 14; stored and serialized exactly like the new_ integers above.
        /// </summary>
        private int? _add_guild_contribute;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="add_guild_contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int add_guild_contribute
        {
            get { return _add_guild_contribute ?? default(int); }
            set { _add_guild_contribute = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool add_guild_contributeSpecified
        {
            get { return _add_guild_contribute != null; }
            set { bool bSet = value == (_add_guild_contribute == null); if (bSet) _add_guild_contribute = value ? add_guild_contribute : (int?) null; }
        }
        private bool ShouldSerializeadd_guild_contribute() { return add_guild_contributeSpecified; }
        private void Resetadd_guild_contribute() { add_guild_contributeSpecified = false; }
        
        /// <summary>
        /// A reference type needs no nullable wrapper or Specified property: null means absent and
        /// is not written.
        /// </summary>
        private GlamourInfoDto _GlamourInfoDto = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="GlamourInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GlamourInfoDto GlamourInfoDto
        {
            get { return _GlamourInfoDto; }
            set { _GlamourInfoDto = value; }
        }
		
		/// <summary>
		/// Tag 21 starts the lists of new entries; tags 16 to 20 are not used by this class.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto> _new_material = new global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto>();
		[global::ProtoBuf.ProtoMember(21, Name="new_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto> new_material
		{
			get { return _new_material; }
		}

        /// <summary>
        /// Tag 22, paired by element type with modified_skill_book on tag 42.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto> _new_skill_book = new global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto>();
		[global::ProtoBuf.ProtoMember(22, Name="new_skill_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto> new_skill_book
		{
			get { return _new_skill_book; }
		}

        /// <summary>
        /// Tag 23; EquipmentDto entries, paired with modified_equipment on tag 43.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto> _new_equipment = new global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto>();
		[global::ProtoBuf.ProtoMember(23, Name="new_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto> new_equipment
		{
			get { return _new_equipment; }
		}

        /// <summary>
        /// Tag 24; PetDto entries, paired with modified_pet on tag 44.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.PetDto> _new_pet = new global::System.Collections.Generic.List<global::ProtoBuf.PetDto>();
		[global::ProtoBuf.ProtoMember(24, Name="new_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.PetDto> new_pet
		{
			get { return _new_pet; }
		}

        /// <summary>
        /// Tag 25; tag 26 is skipped before new_pet_spirit.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.GemDto> _new_gem = new global::System.Collections.Generic.List<global::ProtoBuf.GemDto>();
		[global::ProtoBuf.ProtoMember(25, Name="new_gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.GemDto> new_gem
		{
			get { return _new_gem; }
		}
		
        /// <summary>
        /// Tag 27, yet its modified counterpart is tag 46, so new and modified tags are not a fixed
        /// offset apart.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto> _new_pet_spirit = new global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto>();
		[global::ProtoBuf.ProtoMember(27, Name="new_pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto> new_pet_spirit
		{
			get { return _new_pet_spirit; }
		}

        /// <summary>
        /// Tag 28, paired with modified_auxiliary on tag 47.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto> _new_auxiliary = new global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto>();
		[global::ProtoBuf.ProtoMember(28, Name="new_auxiliary", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto> new_auxiliary
		{
			get { return _new_auxiliary; }
		}

        /// <summary>
        /// Tag 29, paired with modified_wing on tag 48.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.WingDto> _new_wing = new global::System.Collections.Generic.List<global::ProtoBuf.WingDto>();
		[global::ProtoBuf.ProtoMember(29, Name="new_wing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.WingDto> new_wing
		{
			get { return _new_wing; }
		}

		/// <summary>
		/// Tag 30; this class has no modified list of SignetDto.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.SignetDto> _new_signet = new global::System.Collections.Generic.List<global::ProtoBuf.SignetDto>();
		[global::ProtoBuf.ProtoMember(30, Name="new_signet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.SignetDto> new_signet
		{
			get { return _new_signet; }
		}

		/// <summary>
		/// Tag 31; the matching modified_fashion list sits far below on tag 57.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.FashionDto> _new_fashion = new global::System.Collections.Generic.List<global::ProtoBuf.FashionDto>();
		[global::ProtoBuf.ProtoMember(31, Name="new_fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.FashionDto> new_fashion
		{
			get { return _new_fashion; }
		}

		/// <summary>
		/// Tag 32, paired with modified_furniture on tag 49.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto> _new_furniture = new global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto>();
		[global::ProtoBuf.ProtoMember(32, Name="new_furniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto> new_furniture
		{
			get { return _new_furniture; }
		}

		/// <summary>
		/// Tag 33, paired with modified_combat_item on tag 50.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto> _new_combat_item = new global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto>();
		[global::ProtoBuf.ProtoMember(33, Name="new_combat_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto> new_combat_item
		{
			get { return _new_combat_item; }
		}

		/// <summary>
		/// Tag 34, the last new-entry list; tags 35 to 40 are not used here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.MountDto> _new_mount = new global::System.Collections.Generic.List<global::ProtoBuf.MountDto>();
		[global::ProtoBuf.ProtoMember(34, Name="new_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.MountDto> new_mount
		{
			get { return _new_mount; }
		}


        /// <summary>
        /// Tag 41 carries the same MaterialDto type as new_material on tag 21; receivers tell new
        /// from modified entries only by which list they arrive in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto> _modified_material = new global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto>();
		[global::ProtoBuf.ProtoMember(41, Name="modified_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.MaterialDto> modified_material
		{
			get { return _modified_material; }
		}

        /// <summary>
        /// Tag 42, the modified counterpart of new_skill_book.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto> _modified_skill_book = new global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto>();
		[global::ProtoBuf.ProtoMember(42, Name="modified_skill_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.SkillBookDto> modified_skill_book
		{
			get { return _modified_skill_book; }
		}

        /// <summary>
        /// Tag 43, the modified counterpart of new_equipment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto> _modified_equipment = new global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto>();
		[global::ProtoBuf.ProtoMember(43, Name="modified_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.EquipmentDto> modified_equipment
		{
			get { return _modified_equipment; }
		}

        /// <summary>
        /// Tag 44, the modified counterpart of new_pet.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.PetDto> _modified_pet = new global::System.Collections.Generic.List<global::ProtoBuf.PetDto>();
		[global::ProtoBuf.ProtoMember(44, Name="modified_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.PetDto> modified_pet
		{
			get { return _modified_pet; }
		}

        /// <summary>
        /// Tag 45, the modified counterpart of new_gem.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.GemDto> _modified_gem = new global::System.Collections.Generic.List<global::ProtoBuf.GemDto>();
		[global::ProtoBuf.ProtoMember(45, Name="modified_gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.GemDto> modified_gem
		{
			get { return _modified_gem; }
		}

        /// <summary>
        /// Tag 46 pairs with new_pet_spirit on 27, breaking the plus-20 pattern the earlier pairs
        /// follow.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto> _modified_pet_spirit = new global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto>();
		[global::ProtoBuf.ProtoMember(46, Name="modified_pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.PetSpiritDto> modified_pet_spirit
		{
			get { return _modified_pet_spirit; }
		}

        /// <summary>
        /// Tag 47, the modified counterpart of new_auxiliary on 28.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto> _modified_auxiliary = new global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto>();
		[global::ProtoBuf.ProtoMember(47, Name="modified_auxiliary", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.AuxiliaryPetDto> modified_auxiliary
		{
			get { return _modified_auxiliary; }
		}

        /// <summary>
        /// Tag 48, the modified counterpart of new_wing on 29.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.WingDto> _modified_wing = new global::System.Collections.Generic.List<global::ProtoBuf.WingDto>();
		[global::ProtoBuf.ProtoMember(48, Name="modified_wing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.WingDto> modified_wing
		{
			get { return _modified_wing; }
		}

		/// <summary>
		/// Tag 49 pairs with new_furniture on 32.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto> _modified_furniture = new global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto>();
		[global::ProtoBuf.ProtoMember(49, Name="modified_furniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.FurnitureDto> modified_furniture
		{
			get { return _modified_furniture; }
		}

		/// <summary>
		/// Tag 50 pairs with new_combat_item on 33.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto> _modified_combat_item = new global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto>();
		[global::ProtoBuf.ProtoMember(50, Name="modified_combat_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.CombatItemDto> modified_combat_item
		{
			get { return _modified_combat_item; }
		}

		/// <summary>
		/// Tag 51 pairs with new_mount on 34; tags 52 to 55 are not used.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::ProtoBuf.MountDto> _modified_mount = new global::System.Collections.Generic.List<global::ProtoBuf.MountDto>();
		[global::ProtoBuf.ProtoMember(51, Name="modified_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::ProtoBuf.MountDto> modified_mount
		{
			get { return _modified_mount; }
		}


        /// <summary>
        /// A nullable bool keeps the same presence rules as the integers: false and absent both
        /// read as false, and add_mailSpecified separates them.
        /// </summary>
        private bool? _add_mail;
        /// <summary>
        /// DataFormat.Default writes a bool as a varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name="add_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool add_mail
        {
            get { return _add_mail ?? default(bool); }
            set { _add_mail = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool add_mailSpecified
        {
            get { return _add_mail != null; }
            set { bool bSet = value == (_add_mail == null); if (bSet) _add_mail = value ? add_mail : (bool?) null; }
        }
        private bool ShouldSerializeadd_mail() { return add_mailSpecified; }
        private void Resetadd_mail() { add_mailSpecified = false; }

        /// <summary>
        /// Tag 57, the modified counterpart of new_fashion on tag 31.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::ProtoBuf.FashionDto> _modified_fashion = new global::System.Collections.Generic.List<global::ProtoBuf.FashionDto>();
        [global::ProtoBuf.ProtoMember(57, Name = "modified_fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::ProtoBuf.FashionDto> modified_fashion
        {
            get { return _modified_fashion; }
        }
        private int? _new_limit_blue;
        /// <summary>
        /// ProtoMemberAttribute and DataFormat are the same types as the fully qualified forms
        /// above, reached through the using ProtoBuf directive.
        /// </summary>
        [ProtoMemberAttribute(58, IsRequired = false, Name = "new_limit_blue", DataFormat = DataFormat.TwosComplement)]
        public int new_limit_blue
        {
            get { return _new_limit_blue ?? default(int); }
            set { _new_limit_blue = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        public bool new_limit_blueSpecified
        {
            get { return _new_limit_blue != null; }
            // Same presence toggle as the other optional integers, on tag 58.
            set { bool bSet = value == (_new_limit_blue == null); if (bSet) _new_limit_blue = value ? new_limit_blue : (int?)null; }
        }
        private bool ShouldSerializenew_limit_blue() { return new_limit_blueSpecified; }
        private void Resetnew_limit_blue() { new_limit_blueSpecified = false; }
        /// <summary>
        /// Stays null until protobuf-net needs it; it then holds received fields whose tags match
        /// no member here, so they are not lost when the object is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is not visible on the class itself;
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
