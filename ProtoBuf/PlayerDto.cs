/*
 * Declares protobuf-net message contracts for player data: a large record for one player made of
 * ints, flags, lists and nested messages, a smaller record for another player, a public-info block
 * shared by both, and small records for chat and team entries. PlayerDto and OtherPlayerDto each
 * nest a PublicPlayerInfo under tag 1, and PlayerDto also holds a repeated list of
 * EquipmentSlotInfoDto, so encoding an outer type encodes these inner ones too. The classes are
 * plain fields behind get/set properties with no logic. The number in each ProtoMember, not the
 * property name or the declaration order, identifies a value on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable 1591, 0612
#region Designer generated code

namespace ProtoBuf {
  
  /// <summary>
  /// Serializable opts the type into .NET runtime serialization, which is separate from protobuf.
  /// ProtoContract makes protobuf-net map the members tagged with ProtoMember below. Name sets the
  /// message name that protobuf-net reports, for example when it emits a schema; it does not change
  /// the binary encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerDto")]
  public class PlayerDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net create an empty instance before it
    /// fills fields from the stream. Any field absent from the input keeps the initial value given
    /// in its declaration.
    /// </summary>
    public PlayerDto() {}
    
    /// <summary>
    /// This is a nested message under tag 1, written length-delimited: key byte (1 &lt;&lt; 3) | 2
    /// = 10, then the byte length of the encoded PublicPlayerInfo, then its bytes. It starts null
    /// and nothing in this class creates it, so callers assign it before sending.
    /// </summary>
    private PublicPlayerInfo _public_info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"public_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PublicPlayerInfo public_info {
      get { return _public_info; }
      set { _public_info = value; }
    }
    /// <summary>
    /// IsRequired = true makes protobuf-net write this int on every serialization, zero included.
    /// TwosComplement encodes it as a plain varint, so xp = 300 costs three bytes: key 0x10 ((2
    /// &lt;&lt; 3) | 0), then 0xAC 0x02. A negative value is sign-extended to 64 bits and always
    /// takes ten value bytes.
    /// </summary>
    private int _xp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp {
      get { return _xp; }
      set { _xp = value; }
    }
    /// <summary>
    /// Like xp, tags 3 to 8 are required varints. Each costs at least two bytes even at zero: a
    /// one-byte key plus one value byte. Values from 128 to 16383 need two value bytes.
    /// </summary>
    private int _blue_diamond;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blue_diamond {
      get { return _blue_diamond; }
      set { _blue_diamond = value; }
    }
    private int _red_diamond;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"red_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int red_diamond {
      get { return _red_diamond; }
      set { _red_diamond = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _essence;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"essence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int essence {
      get { return _essence; }
      set { _essence = value; }
    }
    private int _scene_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id {
      get { return _scene_id; }
      set { _scene_id = value; }
    }
    private int _talent;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent {
      get { return _talent; }
      set { _talent = value; }
    }
    /// <summary>
    /// This is an optional member. protobuf-net compares the value with its DefaultValue (0) and
    /// omits the field when they are equal, so a reader that finds no tag 9 leaves the field at its
    /// initial 0. The field's starting value and its DefaultValue must agree. Otherwise a receiver
    /// would read back a different value than the sender held, and nothing on the wire would show
    /// it.
    /// </summary>
    private int _stamina;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    /// <summary>
    /// This optional nested message starts null. While it is null it is not written, and a reader
    /// that receives no tag 10 leaves it null, so consumers check it before use.
    /// </summary>
    private CombatPropertiesDto _properties_dto = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"properties_dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(CombatPropertiesDto))]
    public CombatPropertiesDto properties_dto {
      get { return _properties_dto; }
      set { _properties_dto = value; }
    }
    private int _physical_power;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int physical_power {
      get { return _physical_power; }
      set { _physical_power = value; }
    }
    private int _vip_level;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vip_level {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// The field starts as the empty string to match DefaultValue(""). An empty tag is therefore
    /// omitted from the output, and an absent one reads back as "" rather than null.
    /// </summary>
    private string _team_tag = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"team_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string team_tag {
      get { return _team_tag; }
      set { _team_tag = value; }
    }
    /// <summary>
    /// Tag 15 is the highest number whose key still fits in one byte ((15 &lt;&lt; 3) | 0 = 120).
    /// No member in this class uses tag 14, so a value a peer sends under 14 ends up in the
    /// extension object below instead of in a property.
    /// </summary>
    private int _hunt_count;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hunt_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hunt_count {
      get { return _hunt_count; }
      set { _hunt_count = value; }
    }
    /// <summary>
    /// From tag 16 on, the key needs two varint bytes: (16 &lt;&lt; 3) | 0 = 128, written as 0x80
    /// 0x01. Each of these optional counters therefore costs at least three bytes when it is
    /// nonzero, and nothing when it is zero.
    /// </summary>
    private int _daily_buy_specia_key_count;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"daily_buy_specia_key_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_buy_specia_key_count {
      get { return _daily_buy_specia_key_count; }
      set { _daily_buy_specia_key_count = value; }
    }
    private int _daily_buy_physical_power_count;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"daily_buy_physical_power_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_buy_physical_power_count {
      get { return _daily_buy_physical_power_count; }
      set { _daily_buy_physical_power_count = value; }
    }
    private int _daily_buy_gold_count;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"daily_buy_gold_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_buy_gold_count {
      get { return _daily_buy_gold_count; }
      set { _daily_buy_gold_count = value; }
    }
    /// <summary>
    /// Tag 29 is declared between tags 18 and 19. protobuf-net identifies members by tag number, so
    /// moving this declaration changes nothing on the wire. Changing the number would make
    /// already-encoded data decode into a different member.
    /// </summary>
    private int _daily_buy_city_ruins_key_count;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"daily_buy_city_ruins_key_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_buy_city_ruins_key_count {
      get { return _daily_buy_city_ruins_key_count; }
      set { _daily_buy_city_ruins_key_count = value; }
    }
    /// <summary>
    /// A bool is a varint of 0 or 1. With DefaultValue(false), a false value is omitted, so tag 19
    /// only appears on the wire when it is true; the same holds for tag 20 below.
    /// </summary>
    private bool _compete_is_closed = default(bool);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"compete_is_closed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool compete_is_closed {
      get { return _compete_is_closed; }
      set { _compete_is_closed = value; }
    }
    private bool _refused_to_be_queried = default(bool);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"refused_to_be_queried", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool refused_to_be_queried {
      get { return _refused_to_be_queried; }
      set { _refused_to_be_queried = value; }
    }
    /// <summary>
    /// This repeated message field has a getter but no setter. protobuf-net fills the existing list
    /// by adding each decoded element, so decoding into an instance that already holds items
    /// appends to them. Each element is written as its own tag-21 entry. Because the field is
    /// readonly and initialized here, the list itself is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipmentSlotInfoDto> _slot_info = new global::System.Collections.Generic.List<EquipmentSlotInfoDto>();
    [global::ProtoBuf.ProtoMember(21, Name=@"slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipmentSlotInfoDto> slot_info {
      get { return _slot_info; }
    }
  
    /// <summary>
    /// This repeated int has no IsPacked, so each element carries its own key, and tag 22 needs two
    /// key bytes ((22 &lt;&lt; 3) = 176, over 127). The list [3, 5] therefore costs six bytes.
    /// Duplicate values stay as separate entries, because nothing here removes them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _claimedLevelingActivityReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"claimedLevelingActivityReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> claimedLevelingActivityReward {
      get { return _claimedLevelingActivityReward; }
    }
  
    /// <summary>
    /// This member is required although it sits among optional ones, so it is written on every
    /// message even when it is zero. Its key takes two bytes because the tag is above 15.
    /// </summary>
    private int _top_up_rmb;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"top_up_rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top_up_rmb {
      get { return _top_up_rmb; }
      set { _top_up_rmb = value; }
    }
    /// <summary>
    /// The explicit default(int) initializer equals the DefaultValue, so the omit-when-zero rule
    /// for tag 24 behaves like the other optional counters.
    /// </summary>
    private int _auxiliary_pet_id = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"auxiliary_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int auxiliary_pet_id {
      get { return _auxiliary_pet_id; }
      set { _auxiliary_pet_id = value; }
    }
    private int _equip_wing_id = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"equip_wing_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_wing_id {
      get { return _equip_wing_id; }
      set { _equip_wing_id = value; }
    }
    private int _share_state_type;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"share_state_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int share_state_type {
      get { return _share_state_type; }
      set { _share_state_type = value; }
    }
    private int _advancedpvpScore;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"advancedpvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int advancedpvpScore {
      get { return _advancedpvpScore; }
      set { _advancedpvpScore = value; }
    }
    private int _virtualPvpScore;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"virtualPvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int virtualPvpScore {
      get { return _virtualPvpScore; }
      set { _virtualPvpScore = value; }
    }
    private int _use_normal_treasure_map_count;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"use_normal_treasure_map_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_normal_treasure_map_count {
      get { return _use_normal_treasure_map_count; }
      set { _use_normal_treasure_map_count = value; }
    }
    private int _use_golden_treasure_map_count;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"use_golden_treasure_map_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_golden_treasure_map_count {
      get { return _use_golden_treasure_map_count; }
      set { _use_golden_treasure_map_count = value; }
    }
    /// <summary>
    /// No member uses tag 32, so tag 33 follows 31. Input that arrives under 32 is kept in the
    /// extension object, not mapped to a property.
    /// </summary>
    private int _daily_buy_guild_war_token_count;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"daily_buy_guild_war_token_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_buy_guild_war_token_count {
      get { return _daily_buy_guild_war_token_count; }
      set { _daily_buy_guild_war_token_count = value; }
    }
    private int _fashion_weapon_id;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"fashion_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fashion_weapon_id {
      get { return _fashion_weapon_id; }
      set { _fashion_weapon_id = value; }
    }
    private int _fashion_clothes_id;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"fashion_clothes_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fashion_clothes_id {
      get { return _fashion_clothes_id; }
      set { _fashion_clothes_id = value; }
    }
    private int _pet_soul;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"pet_soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pet_soul {
      get { return _pet_soul; }
      set { _pet_soul = value; }
    }
    private int _extra_hunt_reward_count;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"extra_hunt_reward_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extra_hunt_reward_count {
      get { return _extra_hunt_reward_count; }
      set { _extra_hunt_reward_count = value; }
    }
    /// <summary>
    /// This is a required nested message at tag 38. Like public_info, it starts null and nothing in
    /// this class creates it, so callers assign it before serializing.
    /// </summary>
    private MonthCardInfoDto _month_card_info;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"month_card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MonthCardInfoDto month_card_info {
      get { return _month_card_info; }
      set { _month_card_info = value; }
    }
    private int _eternal_tower_assist_count;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"eternal_tower_assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eternal_tower_assist_count {
      get { return _eternal_tower_assist_count; }
      set { _eternal_tower_assist_count = value; }
    }
    private int _guild_contribution;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"guild_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_contribution {
      get { return _guild_contribution; }
      set { _guild_contribution = value; }
    }
    private int _limit_blue_diamond;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"limit_blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit_blue_diamond {
      get { return _limit_blue_diamond; }
      set { _limit_blue_diamond = value; }
    }
    private int _equip_mount_id;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"equip_mount_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_mount_id {
      get { return _equip_mount_id; }
      set { _equip_mount_id = value; }
    }
    /// <summary>
    /// This field holds fields read from the stream whose tags this class does not map.
    /// protobuf-net writes them back out on serialization, so a message decoded and re-encoded
    /// through this type keeps data it does not model.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit IExtensible implementation delegates to protobuf-net's Extensible helper. With
    /// createIfMissing true, the helper allocates the extension on first use and stores it through
    /// the ref into extensionObject. With false, it returns whatever is there, which may be null.
    /// Being explicit, the method is reachable only through the interface.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This message reuses PublicPlayerInfo under tag 1 and adds a required state plus optional int
  /// values. Its tag numbers are independent of PlayerDto's, so tag 2 here is state, not xp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherPlayerDto")]
  public class OtherPlayerDto : global::ProtoBuf.IExtensible {
    public OtherPlayerDto() {}
    
    private PublicPlayerInfo _public_info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"public_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PublicPlayerInfo public_info {
      get { return _public_info; }
      set { _public_info = value; }
    }
    /// <summary>
    /// The enum member is encoded as a varint. Because it is required, it is written even when it
    /// holds its zero value.
    /// </summary>
    private PlayerState _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerState state {
      get { return _state; }
      set { _state = value; }
    }
    private int _leader_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leader_id {
      get { return _leader_id; }
      set { _leader_id = value; }
    }
    private int _weapon_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_cfg_id {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }
    private int _clothes_cfg_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_cfg_id {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }
    private int _key_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"key_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int key_num {
      get { return _key_num; }
      set { _key_num = value; }
    }
    private int _respawn_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"respawn_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int respawn_id {
      get { return _respawn_id; }
      set { _respawn_id = value; }
    }
    /// <summary>
    /// This optional int is omitted at 0, so a reader cannot tell a sent 0 from an absent field;
    /// both read back as 0. The same applies to every optional int in these classes.
    /// </summary>
    private int _left_hp_percent;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"left_hp_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_hp_percent {
      get { return _left_hp_percent; }
      set { _left_hp_percent = value; }
    }
    private int _left_flower_cfg_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"left_flower_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_flower_cfg_id {
      get { return _left_flower_cfg_id; }
      set { _left_flower_cfg_id = value; }
    }
    private int _left_flower_time;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"left_flower_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_flower_time {
      get { return _left_flower_time; }
      set { _left_flower_time = value; }
    }
    /// <summary>
    /// This uses the same extension mechanism as PlayerDto: unmapped tags are kept here and written
    /// again on output.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This block is embedded as tag 1 in both PlayerDto and OtherPlayerDto. Renumbering or retyping
  /// one of its members therefore changes the encoding of both outer messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PublicPlayerInfo")]
  public class PublicPlayerInfo : global::ProtoBuf.IExtensible {
    public PublicPlayerInfo() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This required string has no initializer, so it stays null until set, unlike
    /// ChatPlayerDto.name, which starts as "". Strings are written as UTF-8 with a varint length
    /// prefix. A three-letter ASCII name costs five bytes: key 18 ((2 &lt;&lt; 3) | 2), length 3,
    /// then three bytes.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private int _profession;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes (wire type 5) instead of a varint. x,
    /// y and z are required, so each costs five bytes with its key. Together they always add
    /// fifteen bytes, even when the position is (0, 0, 0).
    /// </summary>
    private float _x;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    private float _z;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z {
      get { return _z; }
      set { _z = value; }
    }
    private int _auxiliary_pet_cfg;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"auxiliary_pet_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int auxiliary_pet_cfg {
      get { return _auxiliary_pet_cfg; }
      set { _auxiliary_pet_cfg = value; }
    }
    private int _wing_cfg;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wing_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wing_cfg {
      get { return _wing_cfg; }
      set { _wing_cfg = value; }
    }
    /// <summary>
    /// Tag 10 is skipped between wing_cfg and guild_id, and tag 19 between spouse_info and
    /// glamour_info. Values arriving under either tag go to the extension object.
    /// </summary>
    private int _guild_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_id {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private string _guild_name = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guild_name {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private int _guild_position;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guild_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_position {
      get { return _guild_position; }
      set { _guild_position = value; }
    }
    private int _guild_statue;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"guild_statue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_statue {
      get { return _guild_statue; }
      set { _guild_statue = value; }
    }
    /// <summary>
    /// This is an unpacked repeated int at tag 15, whose key fits in one byte (120). The list [7,
    /// 200] encodes as 120 7 120 200 1, five bytes, because 200 needs two varint bytes (0xC8 0x01).
    /// The list is never null, and decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _titleIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"titleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> titleIds {
      get { return _titleIds; }
    }
  
    private int _mount_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mount_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mount_cfg_id {
      get { return _mount_cfg_id; }
      set { _mount_cfg_id = value; }
    }
    private bool _is_ride_mount = default(bool);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"is_ride_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_ride_mount {
      get { return _is_ride_mount; }
      set { _is_ride_mount = value; }
    }
    /// <summary>
    /// The optional nested messages at tags 18, 20 and 21 start null and are skipped on output
    /// while null. An incoming message without them leaves them null, so readers test them before
    /// dereferencing.
    /// </summary>
    private MarryPlayerDto _spouse_info = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"spouse_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(MarryPlayerDto))]
    public MarryPlayerDto spouse_info {
      get { return _spouse_info; }
      set { _spouse_info = value; }
    }
    private GlamourInfoDto _glamour_info = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"glamour_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(GlamourInfoDto))]
    public GlamourInfoDto glamour_info {
      get { return _glamour_info; }
      set { _glamour_info = value; }
    }
    private TransFormationDto _transfer_info = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"transfer_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TransFormationDto))]
    public TransFormationDto transfer_info {
      get { return _transfer_info; }
      set { _transfer_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This is the element type of PlayerDto.slot_info. All four ints are required, so every slot
  /// writes all four tags even when the values are zero. An all-zero slot still costs eight bytes
  /// inside its length-delimited tag-21 wrapper.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipmentSlotInfoDto")]
  public class EquipmentSlotInfoDto : global::ProtoBuf.IExtensible {
    public EquipmentSlotInfoDto() {}
    
    private int _equipment_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipment_type {
      get { return _equipment_type; }
      set { _equipment_type = value; }
    }
    private int _enhance_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"enhance_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhance_level {
      get { return _enhance_level; }
      set { _enhance_level = value; }
    }
    private int _enhance_progress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enhance_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhance_progress {
      get { return _enhance_progress; }
      set { _enhance_progress = value; }
    }
    private int _star;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star {
      get { return _star; }
      set { _star = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This record carries id, profession, level and online status as required fields, with name and
  /// clothes_cfg_id optional. Unlike in PublicPlayerInfo, name here starts as "", so an empty name
  /// is not sent and reads back as "" instead of null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatPlayerDto")]
  public class ChatPlayerDto : global::ProtoBuf.IExtensible {
    public ChatPlayerDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// This required bool is always written as key 32 ((4 &lt;&lt; 3) | 0) followed by 0 or 1. An
    /// offline status therefore costs two bytes instead of being omitted.
    /// </summary>
    private bool _online;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool online {
      get { return _online; }
      set { _online = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private int _clothes_cfg_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_cfg_id {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This record shares tags 1 to 3 (id, profession, level) with ChatPlayerDto, but here tag 4 is a
  /// required string name, whereas ChatPlayerDto uses tag 4 for the online bool. Because the
  /// layouts differ at tag 4, the two messages are not interchangeable on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamOpPlayerDto")]
  public class TeamOpPlayerDto : global::ProtoBuf.IExtensible {
    public TeamOpPlayerDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The field starts null like PublicPlayerInfo.name. The optional cfg ids after it start at 0
    /// and are omitted while 0.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private int _weapon_cfg_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_cfg_id {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
    }
    private int _clothes_cfg_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_cfg_id {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }
    /// <summary>
    /// This field keeps unmapped tags so they survive a decode and re-encode round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
