/*
 * Declares protobuf-net message contracts for a turn-based combat exchange: per-target skill
 * results, buff effects, combatant state, start-of-run and sync pushes, and an empty surrender
 * request and response pair. Each class is a plain holder whose properties carry ProtoMember tags,
 * so protobuf-net maps them to and from the protobuf wire format by tag number, not by property
 * name or declaration order. Messages nest: BuffTarget holds BuffInfo entries, BuffInfo and
 * DeathSummonCombaterDto carry CombaterDto values, SyncBuffEffectPush holds DeathSummonCombaterDto
 * entries, and StartRunPush holds PassiveSkillBuffDto entries. Every class implements IExtensible,
 * so fields read with tags a class does not declare are kept in a per-instance extension store.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProtoBuf
{
  /// <summary>
  /// Outcome of one skill on one position: hit-resolution flags, damage, and ids and values of
  /// buffs that fired. Tag numbers are not contiguous (5, 9 and 17 are used by no member of this
  /// class), so a new member must take a number no member here uses, and existing numbers must
  /// never be renumbered, or a peer would read values into the wrong property.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SkillTarget")]
  public class SkillTarget : IExtensible
  {
    /// <summary>
    /// Backs a required member, so protobuf-net writes it even when it is zero; position 0 still
    /// appears on the wire, unlike the optional ints further down.
    /// </summary>
    private int _position_id;

    /// <summary>
    /// TwosComplement is the plain signed varint encoding: a position such as 3 takes one byte
    /// after its key, while any negative value, such as -1, is sign-extended to ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"position_id", DataFormat = DataFormat.TwosComplement)]
    public int position_id
    {
      get { return _position_id; }
      set { _position_id = value; }
    }

    private bool _dodge_ok;

    /// <summary>
    /// With IsRequired false and DefaultValue(false), a false flag is not written at all; a reader
    /// that finds no tag 2 keeps the field's initial false, so "absent" and "false" cannot be told
    /// apart on the receiving side.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"dodge_ok", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool dodge_ok
    {
      get { return _dodge_ok; }
      set { _dodge_ok = value; }
    }

    private bool _parry_ok;

    [ProtoMember(3, IsRequired = false, Name = @"parry_ok", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool parry_ok
    {
      get { return _parry_ok; }
      set { _parry_ok = value; }
    }

    private bool _crit_ok;

    [ProtoMember(4, IsRequired = false, Name = @"crit_ok", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool crit_ok
    {
      get { return _crit_ok; }
      set { _crit_ok = value; }
    }

    private bool _iron_body_ok;

    /// <summary>
    /// Tag 6 follows tag 4 in declaration order; only the tag is matched against the peer, so
    /// moving this declaration changes nothing on the wire.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"iron_body_ok", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool iron_body_ok
    {
      get { return _iron_body_ok; }
      set { _iron_body_ok = value; }
    }

    private int _damage;

    /// <summary>
    /// Required like position_id, so a damage of 0 is still written; a negative damage would cost
    /// ten bytes because of the TwosComplement format.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }

    /// <summary>
    /// The initializer must agree with the DefaultValue attribute: a value equal to the
    /// DefaultValue is skipped when writing, and the reader then keeps whatever the initializer
    /// set, so if only one of the two changed, a skipped value would come back different from what
    /// was sent.
    /// </summary>
    private int _tolerance_value = default(int);

    [DefaultValue(default(int)), ProtoMember(8, IsRequired = false, Name = @"tolerance_value", DataFormat = DataFormat.TwosComplement)]
    public int tolerance_value
    {
      get { return _tolerance_value; }
      set { _tolerance_value = value; }
    }

    private bool _kill_ok = default(bool);

    /// <summary>
    /// Tag 10 is optional; true is written as a key byte plus one, false is omitted under the
    /// default rule above.
    /// </summary>
    [DefaultValue(default(bool)), ProtoMember(10, IsRequired = false, Name = @"kill_ok", DataFormat = DataFormat.Default)]
    public bool kill_ok
    {
      get { return _kill_ok; }
      set { _kill_ok = value; }
    }

    private int _shielded_damage = default(int);

    [DefaultValue(default(int)), ProtoMember(11, IsRequired = false, Name = @"shielded_damage", DataFormat = DataFormat.TwosComplement)]
    public int shielded_damage
    {
      get { return _shielded_damage; }
      set { _shielded_damage = value; }
    }

    /// <summary>
    /// As with the other buff id members, zero is the default and is never sent; a receiver reads 0
    /// whenever no id was written for this tag.
    /// </summary>
    private int _trigger_add_damage_adjust_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(12, IsRequired = false, Name = @"trigger_add_damage_adjust_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_add_damage_adjust_buff_id
    {
      get { return _trigger_add_damage_adjust_buff_id; }
      set { _trigger_add_damage_adjust_buff_id = value; }
    }

    private int _trigger_reduce_deadly_damage_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(13, IsRequired = false, Name = @"trigger_reduce_deadly_damage_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_reduce_deadly_damage_buff_id
    {
      get { return _trigger_reduce_deadly_damage_buff_id; }
      set { _trigger_reduce_deadly_damage_buff_id = value; }
    }

    private int _resist_deadly_hit_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(14, IsRequired = false, Name = @"resist_deadly_hit_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int resist_deadly_hit_buff_id
    {
      get { return _resist_deadly_hit_buff_id; }
      set { _resist_deadly_hit_buff_id = value; }
    }

    private int _resisted_deadly_hit_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(15, IsRequired = false, Name = @"resisted_deadly_hit_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int resisted_deadly_hit_buff_id
    {
      get { return _resisted_deadly_hit_buff_id; }
      set { _resisted_deadly_hit_buff_id = value; }
    }

    private int _trigger_immune_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(16, IsRequired = false, Name = @"trigger_immune_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_immune_buff_id
    {
      get { return _trigger_immune_buff_id; }
      set { _trigger_immune_buff_id = value; }
    }

    private int _trigger_add_hp_by_damage_buff_id = default(int);

    /// <summary>
    /// Tags 16 and above need a two-byte key on the wire, since the key is the tag shifted left
    /// three bits with the wire type in the low bits; for tag 18 that is 18*8 = 144, which no
    /// longer fits in one varint byte.
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(18, IsRequired = false, Name = @"trigger_add_hp_by_damage_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_add_hp_by_damage_buff_id
    {
      get { return _trigger_add_hp_by_damage_buff_id; }
      set { _trigger_add_hp_by_damage_buff_id = value; }
    }
    /// <summary>
    /// Encoded independently of the buff id above; each is skipped on its own when zero, so one can
    /// arrive non-zero while the other reads as 0.
    /// </summary>
    private int _trigger_add_hp_by_damage_value = default(int);

    [DefaultValue(default(int)), ProtoMember(19, IsRequired = false, Name = @"trigger_add_hp_by_damage_value", DataFormat = DataFormat.TwosComplement)]
    public int trigger_add_hp_by_damage_value
    {
      get { return _trigger_add_hp_by_damage_value; }
      set { _trigger_add_hp_by_damage_value = value; }
    }

    private int _trigger_hit_by_other_add_energy_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(20, IsRequired = false, Name = @"trigger_hit_by_other_add_energy_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_hit_by_other_add_energy_buff_id
    {
      get { return _trigger_hit_by_other_add_energy_buff_id; }
      set { _trigger_hit_by_other_add_energy_buff_id = value; }
    }
    /// <summary>
    /// Same pairing as the hp members: value and id at tags 21 and 20 travel separately under the
    /// zero-default rule.
    /// </summary>
    private int _trigger_hit_by_other_add_energy_value = default(int);

    [DefaultValue(default(int)), ProtoMember(21, IsRequired = false, Name = @"trigger_hit_by_other_add_energy_value", DataFormat = DataFormat.TwosComplement)]
    public int trigger_hit_by_other_add_energy_value
    {
      get { return _trigger_hit_by_other_add_energy_value; }
      set { _trigger_hit_by_other_add_energy_value = value; }
    }
    /// <summary>
    /// Signed varint like the rest, so a negative progress adjustment round-trips but costs ten
    /// bytes.
    /// </summary>
    private int _trigger_turn_back_progress_bar_value = default(int);

    [DefaultValue(default(int)), ProtoMember(22, IsRequired = false, Name = @"trigger_turn_back_progress_bar_value", DataFormat = DataFormat.TwosComplement)]
    public int trigger_turn_back_progress_bar_value
    {
      get { return _trigger_turn_back_progress_bar_value; }
      set { _trigger_turn_back_progress_bar_value = value; }
    }

    private int _protect_back_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(23, IsRequired = false, Name = @"protect_back_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int protect_back_buff_id
    {
      get { return _protect_back_buff_id; }
      set { _protect_back_buff_id = value; }
    }
    private int _trigger_energy_to_hp_when_die_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(24, IsRequired = false, Name = @"trigger_energy_to_hp_when_die_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int trigger_energy_to_hp_when_die_buff_id
    {
      get { return _trigger_energy_to_hp_when_die_buff_id; }
      set { _trigger_energy_to_hp_when_die_buff_id = value; }
    }

    /// <summary>
    /// Bools from tag 25 on behave like the earlier flags: only true is written, and the key takes
    /// two bytes because the tag is above 15.
    /// </summary>
    private bool _trigger_dead_fly = default(bool);

    [DefaultValue(default(bool)), ProtoMember(25, IsRequired = false, Name = @"trigger_dead_fly", DataFormat = DataFormat.Default)]
    public bool trigger_dead_fly
    {
      get { return _trigger_dead_fly; }
      set { _trigger_dead_fly = value; }
    }

    private bool _trigger_juesha = default(bool);

    [DefaultValue(default(bool)), ProtoMember(26, IsRequired = false, Name = @"trigger_juesha", DataFormat = DataFormat.Default)]
    public bool trigger_juesha
    {
      get { return _trigger_juesha; }
      set { _trigger_juesha = value; }
    }
    /// <summary>
    /// A count rather than an id, still default 0 and omitted when zero; a count of 2 is written as
    /// a two-byte key plus one value byte.
    /// </summary>
    private int _trigger_add_damage_adjust_count = default(int);

    [DefaultValue(default(int)), ProtoMember(27, IsRequired = false, Name = @"trigger_add_damage_adjust_count", DataFormat = DataFormat.TwosComplement)]
    public int trigger_add_damage_adjust_count
    {
      get { return _trigger_add_damage_adjust_count; }
      set { _trigger_add_damage_adjust_count = value; }
    }
    /// <summary>
    /// Highest tag in this class; a new member should pick a number above the used ones or one of
    /// the unused gaps, never an existing tag.
    /// </summary>
    private int _couple_save_buff_id = default(int);

    [DefaultValue(default(int)), ProtoMember(28, IsRequired = false, Name = @"couple_save_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int couple_save_buff_id
    {
      get { return _couple_save_buff_id; }
      set { _couple_save_buff_id = value; }
    }
    /// <summary>
    /// Unknown-field store for this instance; stays null until protobuf-net requests it with
    /// createIfMissing true, for example when a stream carries a tag this class does not declare.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible;
    /// Extensible.GetExtensionObject fills the field through the ref parameter so creation happens
    /// at most once per instance.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Effect of buffs on one position: required position and damage, plus a repeated list of
  /// BuffInfo records. Tag 3 is used by no member here.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"BuffTarget")]
  public class BuffTarget : IExtensible
  {
    private int _position_id;

    [ProtoMember(1, IsRequired = true, Name = @"position_id", DataFormat = DataFormat.TwosComplement)]
    public int position_id
    {
      get { return _position_id; }
      set { _position_id = value; }
    }
    /// <summary>
    /// Required, so written even when zero, which keeps a zero-damage buff result distinguishable
    /// from nothing on the wire.
    /// </summary>
    private int _damage;

    [ProtoMember(2, IsRequired = true, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }

    /// <summary>
    /// Readonly with a getter only: protobuf-net adds decoded entries to this same list, so
    /// deserializing into an object that already holds items appends rather than replaces. An empty
    /// list writes nothing.
    /// </summary>
    private readonly List<BuffInfo> _buff = new List<BuffInfo>();

    /// <summary>
    /// Each BuffInfo is written as its own length-delimited sub-message under tag 4, in list order,
    /// and read back in that order.
    /// </summary>
    [ProtoMember(4, Name = @"buff", DataFormat = DataFormat.Default)]
    public List<BuffInfo> buff
    {
      get { return _buff; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// One buff applied to a target, with the side effects it produced: hp added or revived, buffs
  /// cleared, new speed, energy, cooldown clears and spawned combatants. Tag 4 is used by no member
  /// of this class.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"BuffInfo")]
  public class BuffInfo : IExtensible
  {
    private int _buff_id;

    [ProtoMember(1, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }

    /// <summary>
    /// Optional and default 0, so no hp change means no bytes; negative values are allowed by the
    /// type and cost ten bytes.
    /// </summary>
    private int _hp_add = default(int);

    [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"hp_add", DataFormat = DataFormat.TwosComplement)]
    public int hp_add
    {
      get { return _hp_add; }
      set { _hp_add = value; }
    }
    /// <summary>
    /// Repeated int without IsPacked, so each id is written as its own key-and-varint pair; three
    /// cleared ids cost three keys plus their values.
    /// </summary>
    private readonly List<int> _cleared_buff_id = new List<int>();

    [ProtoMember(3, Name = @"cleared_buff_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> cleared_buff_id
    {
      get { return _cleared_buff_id; }
    }

    /// <summary>
    /// 0 is the default and is not sent, so a receiver cannot distinguish a new speed of 0 from no
    /// speed change.
    /// </summary>
    private int _new_speed = default(int);

    [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name = @"new_speed", DataFormat = DataFormat.TwosComplement)]
    public int new_speed
    {
      get { return _new_speed; }
      set { _new_speed = value; }
    }

    /// <summary>
    /// Name kept as it stands; it is part of the contract's field name, and tag 6 is what goes on
    /// the wire.
    /// </summary>
    private int _mutiple_sucked_hp = default(int);

    [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name = @"mutiple_sucked_hp", DataFormat = DataFormat.TwosComplement)]
    public int mutiple_sucked_hp
    {
      get { return _mutiple_sucked_hp; }
      set { _mutiple_sucked_hp = value; }
    }
    private int _hp_revive = default(int);

    [DefaultValue(default(int)), ProtoMember(7, IsRequired = false, Name = @"hp_revive", DataFormat = DataFormat.TwosComplement)]
    public int hp_revive
    {
      get { return _hp_revive; }
      set { _hp_revive = value; }
    }

    /// <summary>
    /// Only true is transmitted; the reader sees false whenever tag 8 is absent.
    /// </summary>
    private bool _immediately_remove = default(bool);
    [DefaultValue(default(bool)), ProtoMember(8, IsRequired = false, Name = @"immediately_remove", DataFormat = DataFormat.Default)]
    public bool immediately_remove
    {
      get { return _immediately_remove; }
      set { _immediately_remove = value; }
    }
    /// <summary>
    /// Repeated like cleared_buff_id and filled by appending; the list object itself is never
    /// replaced.
    /// </summary>
    private readonly List<int> _clear_cd_skill_id = new List<int>();

    [ProtoMember(9, Name = @"clear_cd_skill_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> clear_cd_skill_id
    {
      get { return _clear_cd_skill_id; }
    }
    /// <summary>
    /// Nested CombaterDto messages, each written as a length-delimited sub-message under tag 10;
    /// the list starts empty, never null.
    /// </summary>
    private readonly List<CombaterDto> _elite_combater = new List<CombaterDto>();

    [ProtoMember(10, Name = @"elite_combater", DataFormat = DataFormat.Default)]
    public List<CombaterDto> elite_combater
    {
      get { return _elite_combater; }
    }
    /// <summary>
    /// Tag 11 follows tag 10 of the list; default 0 and skipped when zero.
    /// </summary>
    private int _energy_add = default(int);

    [DefaultValue(default(int)), ProtoMember(11, IsRequired = false, Name = @"energy_add", DataFormat = DataFormat.TwosComplement)]
    public int energy_add
    {
      get { return _energy_add; }
      set { _energy_add = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs a buff id with the combatant it summons; both members are marked required.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"DeathSummonCombaterDto")]
  public class DeathSummonCombaterDto : IExtensible
  {
    private int _buff_id;

    [ProtoMember(1, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }

    /// <summary>
    /// Starts null until set by a caller or filled by deserialization, which reads the nested
    /// message under tag 2.
    /// </summary>
    private CombaterDto _monster_death_summon_combater;

    [ProtoMember(2, IsRequired = true, Name = @"monster_death_summon_combater", DataFormat = DataFormat.Default)]
    public CombaterDto monster_death_summon_combater
    {
      get { return _monster_death_summon_combater; }
      set { _monster_death_summon_combater = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Snapshot of one combatant's position, progress, hp and energy. All four members are required,
  /// so each is written even when zero; an hp of 0 is still sent explicitly.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"CombaterInfo")]
  public class CombaterInfo : IExtensible
  {
    private int _position;

    [ProtoMember(1, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// Progress value is carried as a signed varint; values between 0 and 127 take one byte after
    /// the key.
    /// </summary>
    private int _progress;

    [ProtoMember(2, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }

    private int _hp;

    [ProtoMember(3, IsRequired = true, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }

    private int _energy;

    [ProtoMember(4, IsRequired = true, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries one buff id and the positions of teammates it relates to; the position list appends on
  /// read like the other repeated fields.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"TeammateBeKilledDto")]
  public class TeammateBeKilledDto : IExtensible
  {
    private int _buff_id;

    [ProtoMember(1, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }

    private readonly List<int> _teammate_position = new List<int>();

    [ProtoMember(2, Name = @"teammate_position", DataFormat = DataFormat.TwosComplement)]
    public List<int> teammate_position
    {
      get { return _teammate_position; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Three required ints linking an emitter buff, a target buff and a target position; all three
  /// are always written.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SecondSkillDto")]
  public class SecondSkillDto : IExtensible
  {
    private int _emitter_buff_id;

    [ProtoMember(1, IsRequired = true, Name = @"emitter_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int emitter_buff_id
    {
      get { return _emitter_buff_id; }
      set { _emitter_buff_id = value; }
    }

    private int _target_buff_id;

    [ProtoMember(2, IsRequired = true, Name = @"target_buff_id", DataFormat = DataFormat.TwosComplement)]
    public int target_buff_id
    {
      get { return _target_buff_id; }
      set { _target_buff_id = value; }
    }

    private int _target_position;

    [ProtoMember(3, IsRequired = true, Name = @"target_position", DataFormat = DataFormat.TwosComplement)]
    public int target_position
    {
      get { return _target_position; }
      set { _target_position = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Single required buff id; a message with id 0 still encodes two bytes, the key and the zero.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"BecomeBossDto")]
  public class BecomeBossDto : IExtensible
  {
    private int _buff_id;

    [ProtoMember(1, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Start-of-run message: optional countdown, a list of passive-skill buff groups, and a required
  /// ready flag.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"StartRunPush")]
  public class StartRunPush : IExtensible
  {
    /// <summary>
    /// Default 0 and skipped when zero, so a zero countdown arrives as absence and reads back as 0.
    /// </summary>
    private int _countdown_time = default(int);

    [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"countdown_time", DataFormat = DataFormat.TwosComplement)]
    public int countdown_time
    {
      get { return _countdown_time; }
      set { _countdown_time = value; }
    }

    /// <summary>
    /// Each PassiveSkillBuffDto is a separate sub-message under tag 2; an empty list contributes no
    /// bytes.
    /// </summary>
    private readonly List<PassiveSkillBuffDto> _passive_skill_buff = new List<PassiveSkillBuffDto>();

    [ProtoMember(2, Name = @"passive_skill_buff", DataFormat = DataFormat.Default)]
    public List<PassiveSkillBuffDto> passive_skill_buff
    {
      get { return _passive_skill_buff; }
    }

    /// <summary>
    /// Required bool, so false is still written: key 24 (tag 3 shifted left three, wire type 0)
    /// followed by a zero byte.
    /// </summary>
    private bool _ready_state;
    [ProtoMember(3, IsRequired = true, Name = @"ready_state", DataFormat = DataFormat.Default)]
    public bool ready_state
    {
      get { return _ready_state; }
      set { _ready_state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Groups buff ids by position; one instance per position, with its ids in a repeated int field.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"PassiveSkillBuffDto")]
  public class PassiveSkillBuffDto : IExtensible
  {
    private int _position;

    [ProtoMember(1, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// Repeated and not packed; each id gets its own tag-2 key on the wire.
    /// </summary>
    private readonly List<int> _buff_id = new List<int>();

    [ProtoMember(2, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> buff_id
    {
      get { return _buff_id; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Has no declared members, so it serializes to an empty payload unless extension data was kept
  /// from an earlier read into the same instance.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SurrenderRequest")]
  public class SurrenderRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same shape as SurrenderRequest: only the extension store, so an empty payload decodes into it
  /// without error.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SurrenderResponse")]
  public class SurrenderResponse : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Only carries a list of dead positions; with no deaths the whole push encodes to zero bytes.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SyncCombatPush")]
  public class SyncCombatPush : IExtensible
  {
    private readonly List<int> _dead_position_id = new List<int>();

    [ProtoMember(1, Name = @"dead_position_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> dead_position_id
    {
      get { return _dead_position_id; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Per-position buff effect: required position and buff id, optional hp and energy changes,
  /// remaining hp, summoned combatants, and a low-hp damage value.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SyncBuffEffectPush")]
  public class SyncBuffEffectPush : IExtensible
  {
    private int _position;

    [ProtoMember(1, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// Signed change, default 0 and omitted when zero; a loss of 50 written as -50 takes ten bytes
    /// after the key.
    /// </summary>
    private int _hp_change = default(int);

    [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"hp_change", DataFormat = DataFormat.TwosComplement)]
    public int hp_change
    {
      get { return _hp_change; }
      set { _hp_change = value; }
    }
    private int _energy_change = default(int);

    [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"energy_change", DataFormat = DataFormat.TwosComplement)]
    public int energy_change
    {
      get { return _energy_change; }
      set { _energy_change = value; }
    }

    /// <summary>
    /// Required at tag 4 although declared after two optional members; the tag order and the
    /// declaration order need not match.
    /// </summary>
    private int _buff_id;

    [ProtoMember(4, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }

    /// <summary>
    /// Skipped when zero, so a remaining hp of exactly 0 is not sent and reads back as 0 through
    /// the initializer.
    /// </summary>
    private int _left_hp = default(int);
    [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name = @"left_hp", DataFormat = DataFormat.TwosComplement)]
    public int left_hp
    {
      get { return _left_hp; }
      set { _left_hp = value; }
    }

    /// <summary>
    /// Each entry is a DeathSummonCombaterDto sub-message, which in turn nests its CombaterDto, so
    /// one push can carry several summons.
    /// </summary>
    private readonly List<DeathSummonCombaterDto> _death_summon_combater = new List<DeathSummonCombaterDto>();

    [ProtoMember(6, Name = @"death_summon_combater", DataFormat = DataFormat.Default)]
    public List<DeathSummonCombaterDto> death_summon_combater
    {
      get { return _death_summon_combater; }
    }

    private int _add_damage_when_low_hp = default(int);

    [DefaultValue(default(int)), ProtoMember(7, IsRequired = false, Name = @"add_damage_when_low_hp", DataFormat = DataFormat.TwosComplement)]
    public int add_damage_when_low_hp
    {
      get { return _add_damage_when_low_hp; }
      set { _add_damage_when_low_hp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Removal of one buff from one position, with an optional resulting speed and a flag for removal
  /// by an event.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SyncRemoveBuffPush")]
  public class SyncRemoveBuffPush : IExtensible
  {
    private int _position;

    [ProtoMember(1, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    private int _buff_id;

    [ProtoMember(2, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }

    /// <summary>
    /// Default 0 and skipped when zero, the same ambiguity between zero and absent as
    /// BuffInfo.new_speed.
    /// </summary>
    private int _speed = default(int);
    [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"speed", DataFormat = DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Only true is written; false and absent both read as false.
    /// </summary>
    private bool _is_removed_by_event = default(bool);

    [DefaultValue(default(bool)), ProtoMember(4, IsRequired = false, Name = @"is_removed_by_event", DataFormat = DataFormat.Default)]
    public bool is_removed_by_event
    {
      get { return _is_removed_by_event; }
      set { _is_removed_by_event = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// All three members are required, so position, new hp and buff id are always written, including
  /// a new hp of 0.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SyncFakeDeathBuffPush")]
  public class SyncFakeDeathBuffPush : IExtensible
  {
    private int _position;

    [ProtoMember(1, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    private int _new_hp;

    [ProtoMember(2, IsRequired = true, Name = @"new_hp", DataFormat = DataFormat.TwosComplement)]
    public int new_hp
    {
      get { return _new_hp; }
      set { _new_hp = value; }
    }

    private int _buff_id;

    [ProtoMember(3, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
    public int buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Single required bool; both true and false are sent, each as a key byte plus one value byte.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name = @"SyncCombatRunPush")]
  public class SyncCombatRunPush : IExtensible
  {
    private bool _start;
    [ProtoMember(1, IsRequired = true, Name = @"start", DataFormat = DataFormat.Default)]
    public bool start
    {
      get { return _start; }
      set { _start = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
