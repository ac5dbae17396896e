/*
 * Defines the protobuf-net message contracts that carry combat state: per-target skill and buff
 * results, buff effect, removal and fake-death updates, run start signals and surrender requests
 * and responses. The classes hold no logic. protobuf-net reads the ProtoContract and ProtoMember
 * attributes to map each property to its field number, and those numbers, not the C# names, are
 * the wire contract, so renumbering a member breaks compatibility with the other side. Messages
 * nest: BuffTarget carries BuffInfo entries, BuffInfo and DeathSummonCombaterDto carry CombaterDto
 * messages, SyncBuffEffectPush carries DeathSummonCombaterDto entries, and StartRunPush carries
 * PassiveSkillBuffDto entries. Instances share no state, and each keeps its own extension object
 * for fields it does not declare.
 */
namespace ProtoBuf
{

	/// <summary>
	/// Only position_id and damage are required here; every other member is optional and is left
	/// off the wire while it holds its default. The declared tags skip 5, 9 and 17. An incoming
	/// field with one of those tags is kept in the extension object rather than being bound to a
	/// property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillTarget")]
	public class SkillTarget : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create an instance before it fills
		/// the properties during deserialization.
		/// </summary>
		public SkillTarget() {}


		/// <summary>
		/// This field has no initializer, so it starts at 0. Because the member is required, that 0
		/// is still sent if the caller never sets it.
		/// </summary>
		private int _position_id;
		/// <summary>
		/// With IsRequired = true the value is always written, even when it is 0. TwosComplement
		/// means a plain varint: 3 takes one byte, 300 takes two, and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position_id
		{
			get { return _position_id; }
			set { _position_id = value; }
		}
		/// <summary>
		/// The initializer must match the DefaultValue attribute. protobuf-net skips writing a
		/// false value, and a reader that finds the field absent keeps whatever the constructor
		/// left, so a mismatch would flip the value on a round trip.
		/// </summary>
		private bool _dodge_ok = false;
		/// <summary>
		/// DataFormat.Default encodes a bool as a one-byte varint, 0 or 1, behind a one-byte tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dodge_ok", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool dodge_ok
		{
			get { return _dodge_ok; }
			set { _dodge_ok = value; }
		}
		private bool _parry_ok = false;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parry_ok", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool parry_ok
		{
			get { return _parry_ok; }
			set { _parry_ok = value; }
		}
		private bool _crit_ok = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crit_ok", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool crit_ok
		{
			get { return _crit_ok; }
			set { _crit_ok = value; }
		}
		private bool _iron_body_ok = false;
		/// <summary>
		/// Tag 6 follows tag 4 directly. Keep the tag even if the property is renamed, because only
		/// the number travels.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"iron_body_ok", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool iron_body_ok
		{
			get { return _iron_body_ok; }
			set { _iron_body_ok = value; }
		}
		/// <summary>
		/// Required like position_id, so a damage of 0 is still written as tag 7 followed by a zero
		/// byte.
		/// </summary>
		private int _damage;
		/// <summary>
		/// A negative damage, such as -1, costs ten bytes under TwosComplement. ZigZag would be
		/// cheaper, but changing the format breaks compatibility with existing peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		/// <summary>
		/// Zero is both the initializer and the declared default, so a zero is never written. A
		/// reader cannot tell "sent as 0" from "not sent", and both arrive as 0.
		/// </summary>
		private int _tolerance_value = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tolerance_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int tolerance_value
		{
			get { return _tolerance_value; }
			set { _tolerance_value = value; }
		}

		private bool _kill_ok = false;
		/// <summary>
		/// Tag 10 follows tag 8, so tag 9 is not bound to any property in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"kill_ok", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool kill_ok
		{
			get { return _kill_ok; }
			set { _kill_ok = value; }
		}
		/// <summary>
		/// Optional and defaulting to 0, so the field is only on the wire when it is nonzero.
		/// </summary>
		private int _shielded_damage = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"shielded_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int shielded_damage
		{
			get { return _shielded_damage; }
			set { _shielded_damage = value; }
		}
		/// <summary>
		/// Each of the buff id members that follow uses 0 as its default. An id of 0 is never
		/// transmitted, so the receiving side sees 0 both when no buff applied and when the sender
		/// set 0.
		/// </summary>
		private int _trigger_add_damage_adjust_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"trigger_add_damage_adjust_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_add_damage_adjust_buff_id
		{
			get { return _trigger_add_damage_adjust_buff_id; }
			set { _trigger_add_damage_adjust_buff_id = value; }
		}
		private int _trigger_reduce_deadly_damage_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"trigger_reduce_deadly_damage_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_reduce_deadly_damage_buff_id
		{
			get { return _trigger_reduce_deadly_damage_buff_id; }
			set { _trigger_reduce_deadly_damage_buff_id = value; }
		}
		/// <summary>
		/// resist_deadly_hit_buff_id and resisted_deadly_hit_buff_id are distinct members with tags
		/// 14 and 15. Mixing them up when setting values changes which field number carries the id.
		/// </summary>
		private int _resist_deadly_hit_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"resist_deadly_hit_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int resist_deadly_hit_buff_id
		{
			get { return _resist_deadly_hit_buff_id; }
			set { _resist_deadly_hit_buff_id = value; }
		}
		private int _resisted_deadly_hit_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"resisted_deadly_hit_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int resisted_deadly_hit_buff_id
		{
			get { return _resisted_deadly_hit_buff_id; }
			set { _resisted_deadly_hit_buff_id = value; }
		}
		private int _trigger_immune_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"trigger_immune_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_immune_buff_id
		{
			get { return _trigger_immune_buff_id; }
			set { _trigger_immune_buff_id = value; }
		}
		/// <summary>
		/// Tag 18 follows tag 16, leaving tag 17 unbound.
		/// </summary>
		private int _trigger_add_hp_by_damage_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"trigger_add_hp_by_damage_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_add_hp_by_damage_buff_id
		{
			get { return _trigger_add_hp_by_damage_buff_id; }
			set { _trigger_add_hp_by_damage_buff_id = value; }
		}
		/// <summary>
		/// The id at tag 18 and this value at tag 19 are written independently. If the value is 0
		/// it is omitted even when the id is sent, and the reader then sees 0.
		/// </summary>
		private int _trigger_add_hp_by_damage_value = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"trigger_add_hp_by_damage_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_add_hp_by_damage_value
		{
			get { return _trigger_add_hp_by_damage_value; }
			set { _trigger_add_hp_by_damage_value = value; }
		}
		private int _trigger_hit_by_other_add_energy_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"trigger_hit_by_other_add_energy_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_hit_by_other_add_energy_buff_id
		{
			get { return _trigger_hit_by_other_add_energy_buff_id; }
			set { _trigger_hit_by_other_add_energy_buff_id = value; }
		}
		/// <summary>
		/// Pairs with the buff id at tag 20. As with the tag 18 and 19 pair, each half is omitted
		/// on its own when it is 0.
		/// </summary>
		private int _trigger_hit_by_other_add_energy_value = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"trigger_hit_by_other_add_energy_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_hit_by_other_add_energy_value
		{
			get { return _trigger_hit_by_other_add_energy_value; }
			set { _trigger_hit_by_other_add_energy_value = value; }
		}
		/// <summary>
		/// Signed and optional. A negative value is sent and costs ten bytes, while 0 is dropped.
		/// </summary>
		private int _trigger_turn_back_progress_bar_value = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"trigger_turn_back_progress_bar_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_turn_back_progress_bar_value
		{
			get { return _trigger_turn_back_progress_bar_value; }
			set { _trigger_turn_back_progress_bar_value = value; }
		}
		private int _protect_back_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"protect_back_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int protect_back_buff_id
		{
			get { return _protect_back_buff_id; }
			set { _protect_back_buff_id = value; }
		}
		private int _trigger_energy_to_hp_when_die_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"trigger_energy_to_hp_when_die_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_energy_to_hp_when_die_buff_id
		{
			get { return _trigger_energy_to_hp_when_die_buff_id; }
			set { _trigger_energy_to_hp_when_die_buff_id = value; }
		}
		/// <summary>
		/// default(bool) is false, so this behaves exactly like the "= false" initializers above:
		/// it is only written when true.
		/// </summary>
		private bool _trigger_dead_fly = default(bool);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"trigger_dead_fly", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool trigger_dead_fly
		{
			get { return _trigger_dead_fly; }
			set { _trigger_dead_fly = value; }
		}
		/// <summary>
		/// Optional flag at tag 26, written only when true.
		/// </summary>
		private bool _trigger_juesha = default(bool);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"trigger_juesha", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool trigger_juesha
		{
			get { return _trigger_juesha; }
			set { _trigger_juesha = value; }
		}
		/// <summary>
		/// A count at tag 27, sent only when nonzero, so a count of 0 reads back as 0 from an
		/// absent field.
		/// </summary>
		private int _trigger_add_damage_adjust_count = default(int);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"trigger_add_damage_adjust_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int trigger_add_damage_adjust_count
		{
			get { return _trigger_add_damage_adjust_count; }
			set { _trigger_add_damage_adjust_count = value; }
		}
		private int _couple_save_buff_id = default(int);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"couple_save_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int couple_save_buff_id
		{
			get { return _couple_save_buff_id; }
			set { _couple_save_buff_id = value; }
		}
		/// <summary>
		/// Starts null. protobuf-net stores here any fields read from the stream whose tags this
		/// class does not declare, so they can be written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. The field is passed by ref so the Extensible helper
		/// can create and store a new extension object when createIfMissing is true. When
		/// createIfMissing is false and nothing was stored, the null field is returned as is.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both position_id and damage are required scalars, and buff is a repeated nested message. Tag
	/// 3 is unbound, so data under that tag goes to the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffTarget")]
	public class BuffTarget : global::ProtoBuf.IExtensible
	{
		public BuffTarget() {}


		private int _position_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position_id
		{
			get { return _position_id; }
			set { _position_id = value; }
		}
		private int _damage;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		/// <summary>
		/// The list is created once and exposed without a setter. protobuf-net adds decoded entries
		/// into this existing list, so it is never null. Deserializing into an instance that
		/// already has entries appends to them, so clear it first if needed.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BuffInfo> _buff = new global::System.Collections.Generic.List<BuffInfo>();
		/// <summary>
		/// Each BuffInfo is written as its own length-delimited tag 4 record. An empty list writes
		/// nothing, and a reader gets an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuffInfo> buff
		{
			get { return _buff; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only buff_id is required. The other members are optional scalars or repeated lists, so a
	/// BuffInfo with only an id encodes to two or three bytes for small ids.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffInfo")]
	public class BuffInfo : global::ProtoBuf.IExtensible
	{
		public BuffInfo() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		/// <summary>
		/// Signed and optional. A negative hp_add is transmitted at ten bytes, while 0 is dropped.
		/// </summary>
		private int _hp_add = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hp_add
		{
			get { return _hp_add; }
			set { _hp_add = value; }
		}
		/// <summary>
		/// Read-only list filled in place by protobuf-net. Without IsPacked each element is written
		/// as its own tag plus varint. For example, three ids each equal to 5 cost 3 × (1 tag byte
		/// + 1 value byte) = 6 bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cleared_buff_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cleared_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cleared_buff_id
		{
			get { return _cleared_buff_id; }
		}

		/// <summary>
		/// Tag 5 follows tag 3; tag 4 is unbound in this class.
		/// </summary>
		private int _new_speed = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"new_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int new_speed
		{
			get { return _new_speed; }
			set { _new_speed = value; }
		}
		/// <summary>
		/// Optional int at tag 6, omitted when 0.
		/// </summary>
		private int _mutiple_sucked_hp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mutiple_sucked_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int mutiple_sucked_hp
		{
			get { return _mutiple_sucked_hp; }
			set { _mutiple_sucked_hp = value; }
		}
		/// <summary>
		/// Optional int at tag 7, omitted when 0, so a reader cannot tell a zero revive amount from
		/// an absent one.
		/// </summary>
		private int _hp_revive = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp_revive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hp_revive
		{
			get { return _hp_revive; }
			set { _hp_revive = value; }
		}
		/// <summary>
		/// Written only when true. An absent field reads as false through the initializer.
		/// </summary>
		private bool _immediately_remove = default(bool);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"immediately_remove", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool immediately_remove
		{
			get { return _immediately_remove; }
			set { _immediately_remove = value; }
		}
		/// <summary>
		/// Same append-in-place rules as cleared_buff_id: unpacked, one tag per element, and never
		/// null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _clear_cd_skill_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(9, Name=@"clear_cd_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> clear_cd_skill_id
		{
			get { return _clear_cd_skill_id; }
		}
  
		/// <summary>
		/// Each CombaterDto element is a separate length-delimited tag 10 record. protobuf-net
		/// creates a new CombaterDto per record and adds it to this list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CombaterDto> _elite_combater = new global::System.Collections.Generic.List<CombaterDto>();
		[global::ProtoBuf.ProtoMember(10, Name=@"elite_combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CombaterDto> elite_combater
		{
			get { return _elite_combater; }
		}

		/// <summary>
		/// Optional signed int at tag 11, omitted when 0.
		/// </summary>
		private int _energy_add = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"energy_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int energy_add
		{
			get { return _energy_add; }
			set { _energy_add = value; }
		}
		/// <summary>
		/// Holds unknown fields for this BuffInfo instance only; it is not shared with nested
		/// messages.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Pairs a required buff id with one required nested CombaterDto message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeathSummonCombaterDto")]
	public class DeathSummonCombaterDto : global::ProtoBuf.IExtensible
	{
		public DeathSummonCombaterDto() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		/// <summary>
		/// Unlike the list members in this file, this nested message is not pre-created. It starts
		/// null and stays null until a caller assigns it or a stream supplies tag 2, so readers
		/// should check it before use.
		/// </summary>
		private CombaterDto _monster_death_summon_combater = null;
		/// <summary>
		/// DataFormat.Default for a message type means the nested CombaterDto is written as a
		/// length-delimited sub-message under tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"monster_death_summon_combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CombaterDto monster_death_summon_combater
		{
			get { return _monster_death_summon_combater; }
			set { _monster_death_summon_combater = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All four members are required, so every instance writes all four fields even when they are
	/// 0. With all values 0 the message is 4 × (1 tag byte + 1 zero byte) = 8 bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombaterInfo")]
	public class CombaterInfo : global::ProtoBuf.IExtensible
	{
		public CombaterInfo() {}
		
		private int _position;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// No initializer and required, so an unset progress goes out as 0.
		/// </summary>
		private int _progress;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private int _hp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// Required int. A negative energy would be sent as a ten-byte varint.
		/// </summary>
		private int _energy;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A required buff id plus a repeated list of int positions.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeammateBeKilledDto")]
	public class TeammateBeKilledDto : global::ProtoBuf.IExtensible
	{
		public TeammateBeKilledDto() {}
		
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		/// <summary>
		/// Read-only list that protobuf-net appends into. It is written unpacked, one tag per
		/// position, and an empty list adds no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _teammate_position = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"teammate_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> teammate_position
		{
			get { return _teammate_position; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Three required ints. Every instance writes all three, so an unset id or position is sent as
	/// 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecondSkillDto")]
	public class SecondSkillDto : global::ProtoBuf.IExtensible
	{
		public SecondSkillDto() {}
		
		private int _emitter_buff_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"emitter_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int emitter_buff_id
		{
			get { return _emitter_buff_id; }
			set { _emitter_buff_id = value; }
		}
		/// <summary>
		/// target_buff_id at tag 2 is separate from emitter_buff_id at tag 1. Swapping the tag
		/// numbers would swap the meanings on the other side.
		/// </summary>
		private int _target_buff_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"target_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int target_buff_id
		{
			get { return _target_buff_id; }
			set { _target_buff_id = value; }
		}
		private int _target_position;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"target_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int target_position
		{
			get { return _target_position; }
			set { _target_position = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A single required int, so the message is never empty on the wire. A buff_id of 0 still
	/// encodes as two bytes: tag 1 and a zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BecomeBossDto")]
	public class BecomeBossDto : global::ProtoBuf.IExtensible
	{
		public BecomeBossDto() {}
		
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// countdown_time is optional and ready_state is required, with a repeated list of
	/// PassiveSkillBuffDto between them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartRunPush")]
	public class StartRunPush : global::ProtoBuf.IExtensible
	{
		public StartRunPush() {}
		
		/// <summary>
		/// Omitted when 0, so a zero countdown and an absent countdown look the same to the reader.
		/// </summary>
		private int _countdown_time = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"countdown_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int countdown_time
		{
			get { return _countdown_time; }
			set { _countdown_time = value; }
		}
		/// <summary>
		/// Each PassiveSkillBuffDto is its own tag 2 record, and protobuf-net appends decoded
		/// entries to this never-null list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PassiveSkillBuffDto> _passive_skill_buff = new global::System.Collections.Generic.List<PassiveSkillBuffDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"passive_skill_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PassiveSkillBuffDto> passive_skill_buff
		{
			get { return _passive_skill_buff; }
		}

		/// <summary>
		/// Unlike the optional bools elsewhere in this file, this one is required and is written
		/// even when false, costing two bytes.
		/// </summary>
		private bool _ready_state;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ready_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ready_state
		{
			get { return _ready_state; }
			set { _ready_state = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Here buff_id is a repeated int list, while other classes in this file use buff_id for a
	/// single required int. The shared name does not share a type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PassiveSkillBuffDto")]
	public class PassiveSkillBuffDto : global::ProtoBuf.IExtensible
	{
		public PassiveSkillBuffDto() {}
		
		private int _position;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// Unpacked repeated ints filled in place. For example, ids 1 and 2 encode as four bytes:
		/// tag, 1, tag, 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buff_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buff_id
		{
			get { return _buff_id; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// No declared fields, so an instance serializes to zero bytes unless its extension object
	/// holds unknown fields read earlier.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurrenderRequest")]
	public class SurrenderRequest : global::ProtoBuf.IExtensible
	{
		public SurrenderRequest() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	/// <summary>
	/// Also empty. An empty byte sequence deserializes into a fresh instance with nothing set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurrenderResponse")]
	public class SurrenderResponse : global::ProtoBuf.IExtensible
	{
		public SurrenderResponse() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The only member is a repeated int list, so a push with no entries encodes to zero bytes and
	/// reads back as an empty list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncCombatPush")]
	public class SyncCombatPush : global::ProtoBuf.IExtensible
	{
		public SyncCombatPush() {}
		
		/// <summary>
		/// Read-only list that is appended to during deserialization. Each position is its own tag
		/// 1 record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _dead_position_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"dead_position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> dead_position_id
		{
			get { return _dead_position_id; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// position and buff_id are required. The hp and energy changes, left_hp and
	/// add_damage_when_low_hp are optional ints omitted when 0, and death_summon_combater is a
	/// repeated nested message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncBuffEffectPush")]
	public class SyncBuffEffectPush : global::ProtoBuf.IExtensible
	{
		public SyncBuffEffectPush() {}
		
		private int _position;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// A signed change. A negative value such as -50 is sent as ten bytes, and 0 is not sent at
		/// all.
		/// </summary>
		private int _hp_change = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hp_change
		{
			get { return _hp_change; }
			set { _hp_change = value; }
		}
		/// <summary>
		/// Same encoding as hp_change: optional, signed, and omitted when 0.
		/// </summary>
		private int _energy_change = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"energy_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int energy_change
		{
			get { return _energy_change; }
			set { _energy_change = value; }
		}
		/// <summary>
		/// Required, so it is always present at tag 4, even though it is declared after the
		/// optional members at tags 2 and 3.
		/// </summary>
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
  
		/// <summary>
		/// Omitted when 0, so a reader receiving no tag 5 sees 0 and cannot tell it from a sent 0.
		/// </summary>
		private int _left_hp = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int left_hp
		{
			get { return _left_hp; }
			set { _left_hp = value; }
		}
		/// <summary>
		/// Each DeathSummonCombaterDto is written as a separate length-delimited tag 6 record and
		/// appended to this never-null list on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DeathSummonCombaterDto> _death_summon_combater = new global::System.Collections.Generic.List<DeathSummonCombaterDto>();
		[global::ProtoBuf.ProtoMember(6, Name=@"death_summon_combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DeathSummonCombaterDto> death_summon_combater
		{
			get { return _death_summon_combater; }
		}

		/// <summary>
		/// Optional int at tag 7, left off the wire when 0.
		/// </summary>
		private int _add_damage_when_low_hp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"add_damage_when_low_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int add_damage_when_low_hp
		{
			get { return _add_damage_when_low_hp; }
			set { _add_damage_when_low_hp = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// position and buff_id are required. speed and is_removed_by_event are optional and written
	/// only when nonzero or true.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncRemoveBuffPush")]
	public class SyncRemoveBuffPush : global::ProtoBuf.IExtensible
	{
		public SyncRemoveBuffPush() {}
		
		private int _position;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		/// <summary>
		/// An absent speed reads as 0, the same as a transmitted 0.
		/// </summary>
		private int _speed = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		/// <summary>
		/// Written only when true; the initializer supplies false when the field is absent.
		/// </summary>
		private bool _is_removed_by_event = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_removed_by_event", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_removed_by_event
		{
			get { return _is_removed_by_event; }
			set { _is_removed_by_event = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All three members are required, so every instance sends position, new_hp and buff_id,
	/// including zeros.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncFakeDeathBuffPush")]
	public class SyncFakeDeathBuffPush : global::ProtoBuf.IExtensible
	{
		public SyncFakeDeathBuffPush() {}
		
		private int _position;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// Required and signed. A new_hp of 0 is still sent, while a negative value takes ten
		/// bytes.
		/// </summary>
		private int _new_hp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int new_hp
		{
			get { return _new_hp; }
			set { _new_hp = value; }
		}
		private int _buff_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The single required bool means a false start is still transmitted as tag 1 and a zero byte,
	/// two bytes in all, so the message is never empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncCombatRunPush")]
	public class SyncCombatRunPush : global::ProtoBuf.IExtensible
	{
		public SyncCombatRunPush() {}
		
		private bool _start;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool start
		{
			get { return _start; }
			set { _start = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
