/*
 * Holds the full state of the client's own player as one protobuf-net message. It contains a
 * nested PublicPlayerInfo, currencies and counters, combat properties, month-card info, and two
 * repeated lists: equipment slots and claimed reward ids. The fields fall into two groups.
 * Required ones (tags 1 to 8, 23 and 38) are written every time, even when zero. Optional ones are
 * omitted while they equal their zero, empty or null DefaultValue. Tag numbers, not declaration
 * order, identify each field, and no member maps tags 14 or 32, so values arriving under them go
 * to the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerDto")]
  public class PlayerDto : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Starts null. Once set, it is embedded under tag 1 as a length-delimited sub-message, in the
    /// same shape OtherPlayerDto uses for its public_info.
    /// </summary>
    private ProtoBuf.PublicPlayerInfo _public_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"public_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.PublicPlayerInfo public_info
    {
      get { return _public_info; }
      set { _public_info = value; }
    }

    /// <summary>
    /// This and the other required varints in tags 2 to 8 are written on every serialization. An xp
    /// of 0 still costs two bytes: the key 0x10 plus the value 0x00.
    /// </summary>
    private int _xp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp
    {
      get { return _xp; }
      set { _xp = value; }
    }

    private int _blue_diamond;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blue_diamond
    {
      get { return _blue_diamond; }
      set { _blue_diamond = value; }
    }

    private int _red_diamond;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"red_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int red_diamond
    {
      get { return _red_diamond; }
      set { _red_diamond = value; }
    }

    private int _gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }

    private int _essence;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"essence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int essence
    {
      get { return _essence; }
      set { _essence = value; }
    }

    private int _scene_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id
    {
      get { return _scene_id; }
      set { _scene_id = value; }
    }

    private int _talent;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent
    {
      get { return _talent; }
      set { _talent = value; }
    }

    /// <summary>
    /// Unlike the required block above, stamina is optional. While it stays 0 it matches
    /// DefaultValue and tag 9 is omitted, and receivers read 0 either way.
    /// </summary>
    private int _stamina = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }

    /// <summary>
    /// The default is null. When no combat properties are attached, tag 10 is simply absent; once
    /// an object is assigned, it is written as a nested length-delimited message.
    /// </summary>
    private ProtoBuf.CombatPropertiesDto _properties_dto = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"properties_dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.CombatPropertiesDto properties_dto
    {
      get { return _properties_dto; }
      set { _properties_dto = value; }
    }

    private int _physical_power = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int physical_power
    {
      get { return _physical_power; }
      set { _physical_power = value; }
    }

    private int _vip_level = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// An empty string is both the initial value and the DefaultValue, so a player with no tag set
    /// omits tag 13 entirely.
    /// </summary>
    private string _team_tag = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"team_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_tag
    {
      get { return _team_tag; }
      set { _team_tag = value; }
    }
    /// <summary>
    /// This is a read-only list with no setter. protobuf-net deserializes tag 21 by adding each
    /// incoming slot to this existing instance, so reading into an object that already holds slots
    /// appends to them rather than replacing them. Because the tag is above 15, each element's key
    /// needs two bytes: (21&lt;&lt;3 | 2) = 170 encodes as 0xAA 0x01.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.EquipmentSlotInfoDto> _slot_info = new global::System.Collections.Generic.List<ProtoBuf.EquipmentSlotInfoDto>();
    [global::ProtoBuf.ProtoMember(21, Name=@"slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.EquipmentSlotInfoDto> slot_info
    {
      get { return _slot_info; }
    }

    /// <summary>
    /// IsPacked is not set, so each id is written with its own tag-22 key. Three ids cost three
    /// two-byte keys plus three varints. As with slot_info, incoming ids are appended to the
    /// existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _claimedLevelingActivityReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"claimedLevelingActivityReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> claimedLevelingActivityReward
    {
      get { return _claimedLevelingActivityReward; }
    }

    /// <summary>
    /// This field is required even though it sits among optional ones, so it is written every time,
    /// including when it is 0. Only tag 23 ties it to the wire format, not its position in the
    /// class.
    /// </summary>
    private int _top_up_rmb;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"top_up_rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top_up_rmb
    {
      get { return _top_up_rmb; }
      set { _top_up_rmb = value; }
    }

    /// <summary>
    /// These optional counters (tags 15 to 18, 29 and 33) all start at 0 and are skipped while they
    /// remain 0.
    /// </summary>
    private int _hunt_count = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hunt_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int hunt_count
    {
      get { return _hunt_count; }
      set { _hunt_count = value; }
    }

    private int _daily_buy_specia_key_count = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"daily_buy_specia_key_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int daily_buy_specia_key_count
    {
      get { return _daily_buy_specia_key_count; }
      set { _daily_buy_specia_key_count = value; }
    }

    private int _daily_buy_physical_power_count = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"daily_buy_physical_power_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int daily_buy_physical_power_count
    {
      get { return _daily_buy_physical_power_count; }
      set { _daily_buy_physical_power_count = value; }
    }

    private int _daily_buy_gold_count = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"daily_buy_gold_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daily_buy_gold_count
    {
      get { return _daily_buy_gold_count; }
      set { _daily_buy_gold_count = value; }
    }

    /// <summary>
    /// Tag 29 is declared before tag 19. Readers match fields by tag number alone, so moving the
    /// declaration does not change what they decode.
    /// </summary>
    private int _daily_buy_city_ruins_key_count = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"daily_buy_city_ruins_key_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daily_buy_city_ruins_key_count
    {
      get { return _daily_buy_city_ruins_key_count; }
      set { _daily_buy_city_ruins_key_count = value; }
    }

    /// <summary>
    /// With DataFormat.Default a bool becomes a one-byte varint. False equals the default and is
    /// omitted, so tag 19 only appears when the value is true.
    /// </summary>
    private bool _compete_is_closed = default(bool);
    [DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"compete_is_closed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool compete_is_closed
    {
      get { return _compete_is_closed; }
      set { _compete_is_closed = value; }
    }

    /// <summary>
    /// Follows the same rule as compete_is_closed: only a true value is written, under tag 20.
    /// </summary>
    private bool _refused_to_be_queried = default(bool);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"refused_to_be_queried", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool refused_to_be_queried
    {
      get { return _refused_to_be_queried; }
      set { _refused_to_be_queried = value; }
    }

    private int _auxiliary_pet_id = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"auxiliary_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int auxiliary_pet_id
    {
      get { return _auxiliary_pet_id; }
      set { _auxiliary_pet_id = value; }
    }

    private int _equip_wing_id = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"equip_wing_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_wing_id
    {
      get { return _equip_wing_id; }
      set { _equip_wing_id = value; }
    }

    private int _share_state_type = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"share_state_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int share_state_type
    {
      get { return _share_state_type; }
      set { _share_state_type = value; }
    }

    private int _advancedpvpScore = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"advancedpvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int advancedpvpScore
    {
      get { return _advancedpvpScore; }
      set { _advancedpvpScore = value; }
    }

    private int _virtualPvpScore = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"virtualPvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int virtualPvpScore
    {
      get { return _virtualPvpScore; }
      set { _virtualPvpScore = value; }
    }

    private int _use_normal_treasure_map_count = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"use_normal_treasure_map_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_normal_treasure_map_count
    {
      get { return _use_normal_treasure_map_count; }
      set { _use_normal_treasure_map_count = value; }
    }

    private int _use_golden_treasure_map_count = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"use_golden_treasure_map_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_golden_treasure_map_count
    {
      get { return _use_golden_treasure_map_count; }
      set { _use_golden_treasure_map_count = value; }
    }

    private int _daily_buy_guild_war_token_count = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"daily_buy_guild_war_token_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int daily_buy_guild_war_token_count
    {
      get { return _daily_buy_guild_war_token_count; }
      set { _daily_buy_guild_war_token_count = value; }
    }

    private int _fashion_weapon_id = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"fashion_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fashion_weapon_id
    {
      get { return _fashion_weapon_id; }
      set { _fashion_weapon_id = value; }
    }

    private int _fashion_clothes_id = default(int);
    [DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"fashion_clothes_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fashion_clothes_id
    {
      get { return _fashion_clothes_id; }
      set { _fashion_clothes_id = value; }
    }

    private int _pet_soul = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"pet_soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int pet_soul
    {
      get { return _pet_soul; }
      set { _pet_soul = value; }
    }

    private int _extra_hunt_reward_count = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"extra_hunt_reward_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int extra_hunt_reward_count
    {
      get { return _extra_hunt_reward_count; }
      set { _extra_hunt_reward_count = value; }
    }

    /// <summary>
    /// A required sub-message that starts null. Its key is (38&lt;&lt;3 | 2) = 306, encoded as the
    /// two bytes 0xB2 0x02, and is followed by the length and contents.
    /// </summary>
    private ProtoBuf.MonthCardInfoDto _month_card_info = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"month_card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.MonthCardInfoDto month_card_info
    {
      get { return _month_card_info; }
      set { _month_card_info = value; }
    }

    private int _eternal_tower_assist_count = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"eternal_tower_assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int eternal_tower_assist_count
    {
      get { return _eternal_tower_assist_count; }
      set { _eternal_tower_assist_count = value; }
    }

    /// <summary>
    /// This is the fully qualified form of the same System.ComponentModel DefaultValue attribute
    /// used elsewhere, so the field is skipped while zero.
    /// </summary>
    private int _guild_contribution = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"guild_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_contribution
    {
      get { return _guild_contribution; }
      set { _guild_contribution = value; }
    }

    private int _limit_blue_diamond = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"limit_blue_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int limit_blue_diamond
    {
      get { return _limit_blue_diamond; }
      set { _limit_blue_diamond = value; }
    }

    private int _equip_mount_id = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"equip_mount_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int equip_mount_id
    {
      get { return _equip_mount_id; }
      set { _equip_mount_id = value; }
    }

    /// <summary>
    /// Values under tags this class does not map, such as 14 and 32, are stored here and written
    /// back on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
