/*
 * Defines protobuf-net message contracts: deserializing a protobuf stream fills these objects, and
 * serializing writes them back out. Each class maps private backing fields to wire tags through
 * ProtoMember attributes, and the tag number and data format, not the property name, fix the
 * binary layout. Some classes nest: MarryOrderDto holds MarryPlayerDto values, PetDto holds
 * PetFeatureDto, PetSpiritDto and other message types, and MarketInfoDto holds a list of
 * MarketItemDto. The classes share no state and contain no logic beyond accessors. Each one
 * implements IExtensible, so an instance keeps fields with unrecognized tags and writes them out
 * again on a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace ProtoBuf
{
/// <summary>
/// Carries four required ints on tags 1, 2, 4 and 5. No property claims tag 3, so a tag-3 field in
/// incoming data is not mapped to any member and is held by the extension object instead.
/// </summary>
[Serializable, ProtoContract(Name=@"CityRuinsMonsterDto")]
public class CityRuinsMonsterDto : IExtensible
{
  private int _id;
  /// <summary>
  /// IsRequired = true makes the serializer write this field even when it is 0, so the encoded
  /// message always contains it. With TwosComplement, values 0 to 127 take one byte after the tag,
  /// but a negative value takes a ten-byte varint.
  /// </summary>
  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _cfg_id;
  [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _state;
  [ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  public int state
  {
    get { return _state; }
    set { _state = value; }
  }
  private int _position_id;
  [ProtoMember(5, IsRequired = true, Name=@"position_id", DataFormat = DataFormat.TwosComplement)]
  public int position_id
  {
    get { return _position_id; }
    set { _position_id = value; }
  }
  /// <summary>
  /// Per-instance store that protobuf-net fills with fields whose tags no property claims. It stays
  /// null until the library asks for it with createIfMissing set to true.
  /// </summary>
  private IExtension extensionObject;
  /// <summary>
  /// Because the implementation is explicit, the extension object is reachable only through the
  /// IExtensible interface, not as a public member of the DTO.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Has the same fields as CityRuinsMonsterDto minus state, but position_id is on tag 3 here and on
/// tag 5 there. Decoding a box message as a monster therefore leaves position_id at 0 and puts the
/// tag-3 value into the extension object.
/// </summary>
[Serializable, ProtoContract(Name=@"CityRuinsBoxDto")]
public class CityRuinsBoxDto : IExtensible
{
  private int _id;
  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _cfg_id;
  [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _position_id;
  [ProtoMember(3, IsRequired = true, Name=@"position_id", DataFormat = DataFormat.TwosComplement)]
  public int position_id
  {
    get { return _position_id; }
    set { _position_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Two required varints. With npc_id 5 and position_id 7 the encoding is four bytes: tag byte 8,
/// value 5, tag byte 16, value 7.
/// </summary>
[Serializable, ProtoContract(Name=@"NpcDto")]
public class NpcDto : IExtensible
{
  private int _npc_id;
  [ProtoMember(1, IsRequired = true, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
  public int npc_id
  {
    get { return _npc_id; }
    set { _npc_id = value; }
  }
  private int _position_id;
  [ProtoMember(2, IsRequired = true, Name=@"position_id", DataFormat = DataFormat.TwosComplement)]
  public int position_id
  {
    get { return _position_id; }
    set { _position_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Mixes three required fields with one optional field, so the encoded size varies by whether
/// monster_type is zero.
/// </summary>
[Serializable, ProtoContract(Name=@"RareMonsterDto")]
public class RareMonsterDto : IExtensible
{
  private int _cfg_id;
  [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _state;
  [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  public int state
  {
    get { return _state; }
    set { _state = value; }
  }
  private int _expiration_time;
  [ProtoMember(3, IsRequired = true, Name=@"expiration_time", DataFormat = DataFormat.TwosComplement)]
  public int expiration_time
  {
    get { return _expiration_time; }
    set { _expiration_time = value; }
  }
  /// <summary>
  /// Optional with default 0, so the serializer skips the field when it equals 0. A message without
  /// tag 4 also leaves it at 0, so the receiver cannot tell 0 apart from absent.
  /// </summary>
  private int _monster_type = default(int);
  [DefaultValue(default(int))]
  [ProtoMember(4, IsRequired = false, Name=@"monster_type", DataFormat = DataFormat.TwosComplement)]
  public int monster_type
  {
    get { return _monster_type; }
    set { _monster_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Both fields are required, so a rare_count of 0 still appears on the wire as tag byte 16 followed
/// by a 0 byte.
/// </summary>
[Serializable, ProtoContract(Name=@"RareMonsterCountDto")]
public class RareMonsterCountDto : IExtensible
{
  private int _cfg_id;
  [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _rare_count;
  [ProtoMember(2, IsRequired = true, Name=@"rare_count", DataFormat = DataFormat.TwosComplement)]
  public int rare_count
  {
    get { return _rare_count; }
    set { _rare_count = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"PositionDto")]
public class PositionDto : IExtensible
{
  private float _x;
  /// <summary>
  /// FixedSize writes each float as four raw bytes with the 32-bit wire type, whatever the value. A
  /// PositionDto therefore always encodes to 15 bytes: three one-byte tags (13, 21, 29) plus three
  /// four-byte floats.
  /// </summary>
  [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = DataFormat.FixedSize)]
  public float x
  {
    get { return _x; }
    set { _x = value; }
  }
  private float _y;
  [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = DataFormat.FixedSize)]
  public float y
  {
    get { return _y; }
    set { _y = value; }
  }
  private float _z;
  [ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = DataFormat.FixedSize)]
  public float z
  {
    get { return _z; }
    set { _z = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"MarketInfoDto")]
public class MarketInfoDto : IExtensible
{
  /// <summary>
  /// The list has no setter, so deserialization appends each tag-1 entry into this existing list.
  /// It is never null, and an empty list writes no bytes. Deserializing into an already filled
  /// instance adds to its items rather than replacing them.
  /// </summary>
  private readonly List<MarketItemDto> _item = new List<MarketItemDto>();
  [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
  public List<MarketItemDto> item
  {
    get { return _item; }
  }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Four required varints on tags 1 to 4. A price of 300, for example, encodes as the two bytes 0xAC
/// 0x02 after its one-byte tag.
/// </summary>
[Serializable, ProtoContract(Name=@"MarketItemDto")]
public class MarketItemDto : IExtensible
{
  private int _cfg_id;
  [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _has_buy_count_today;
  [ProtoMember(2, IsRequired = true, Name=@"has_buy_count_today", DataFormat = DataFormat.TwosComplement)]
  public int has_buy_count_today
  {
    get { return _has_buy_count_today; }
    set { _has_buy_count_today = value; }
  }
  private int _price;
  [ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = DataFormat.TwosComplement)]
  public int price
  {
    get { return _price; }
    set { _price = value; }
  }
  private int _old_price;
  [ProtoMember(4, IsRequired = true, Name=@"old_price", DataFormat = DataFormat.TwosComplement)]
  public int old_price
  {
    get { return _old_price; }
    set { _old_price = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"MarryOrderDto")]
public class MarryOrderDto : IExtensible
{
  private int _marry_id;
  [ProtoMember(1, IsRequired = true, Name=@"marry_id", DataFormat = DataFormat.TwosComplement)]
  public int marry_id
  {
    get { return _marry_id; }
    set { _marry_id = value; }
  }
  /// <summary>
  /// The nested MarryPlayerDto is written as a length-prefixed submessage under tag 2. The field
  /// has no initializer, so a freshly constructed order holds null here until a caller assigns a
  /// player.
  /// </summary>
  private MarryPlayerDto _main_player_info;
  [ProtoMember(2, IsRequired = true, Name=@"main_player_info", DataFormat = DataFormat.Default)]
  public MarryPlayerDto main_player_info
  {
    get { return _main_player_info; }
    set { _main_player_info = value; }
  }
  /// <summary>
  /// Uses the same player type as main_player_info, and only the tag number (3 versus 2) keeps the
  /// two roles apart on the wire.
  /// </summary>
  private MarryPlayerDto _other_player_info;
  [ProtoMember(3, IsRequired = true, Name=@"other_player_info", DataFormat = DataFormat.Default)]
  public MarryPlayerDto other_player_info
  {
    get { return _other_player_info; }
    set { _other_player_info = value; }
  }
  private int _engage_time;
  [ProtoMember(4, IsRequired = true, Name=@"engage_time", DataFormat = DataFormat.TwosComplement)]
  public int engage_time
  {
    get { return _engage_time; }
    set { _engage_time = value; }
  }
  private int _marry_scope;
  [ProtoMember(5, IsRequired = true, Name=@"marry_scope", DataFormat = DataFormat.TwosComplement)]
  public int marry_scope
  {
    get { return _marry_scope; }
    set { _marry_scope = value; }
  }
  /// <summary>
  /// Each guest becomes its own tag-6 entry with the same MarryPlayerDto layout as the two main
  /// players. List order is kept across a round trip because entries are appended in the order they
  /// are read.
  /// </summary>
  private readonly List<MarryPlayerDto> _guest = new List<MarryPlayerDto>();
  [ProtoMember(6, Name=@"guest", DataFormat = DataFormat.Default)]
  public List<MarryPlayerDto> guest
  {
    get { return _guest; }
  }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"MarryPlayerDto")]
public class MarryPlayerDto : IExtensible
{
  private int _player_id;
  [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  public int player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// Strings are written as a length prefix followed by UTF-8 bytes, so size depends on byte count,
  /// not character count. For example, three characters needing three bytes each take nine bytes
  /// plus the prefix.
  /// </summary>
  private string _player_name;
  [ProtoMember(2, IsRequired = true, Name=@"player_name", DataFormat = DataFormat.Default)]
  public string player_name
  {
    get { return _player_name; }
    set { _player_name = value; }
  }
  private int _profession;
  [ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = DataFormat.TwosComplement)]
  public int profession
  {
    get { return _profession; }
    set { _profession = value; }
  }
  /// <summary>
  /// cloth_id and weapon_id are optional with default 0. A player whose value for either is 0 adds
  /// nothing for that field, and a reader sees 0 when the tag is absent.
  /// </summary>
  private int _cloth_id = default(int);
  [DefaultValue(default(int))]
  [ProtoMember(4, IsRequired = false, Name=@"cloth_id", DataFormat = DataFormat.TwosComplement)]
  public int cloth_id
  {
    get { return _cloth_id; }
    set { _cloth_id = value; }
  }
  private int _weapon_id = default(int);
  [DefaultValue(default(int))]
  [ProtoMember(5, IsRequired = false, Name=@"weapon_id", DataFormat = DataFormat.TwosComplement)]
  public int weapon_id
  {
    get { return _weapon_id; }
    set { _weapon_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"WeddingGiftDto")]
public class WeddingGiftDto : IExtensible
{
  private string _name;
  [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Repeated tag-2 entries are collected into this getter-only list wherever they appear in the
  /// stream. The list sits between the two required fields on tags 1 and 3 without affecting them.
  /// </summary>
  private readonly List<ItemDto> _item = new List<ItemDto>();
  [ProtoMember(2, Name=@"item", DataFormat = DataFormat.Default)]
  public List<ItemDto> item
  {
    get { return _item; }
  }

  private int _player_id;
  [ProtoMember(3, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  public int player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"MergeGiftInfoDto")]
public class MergeGiftInfoDto : IExtensible
{
  private string _merge_server;
  [ProtoMember(1, IsRequired = true, Name=@"merge_server", DataFormat = DataFormat.Default)]
  public string merge_server
  {
    get { return _merge_server; }
    set { _merge_server = value; }
  }
  private string _merge_time;
  /// <summary>
  /// The time travels as text rather than as a number, so serialization does no parsing or time
  /// conversion. Callers must interpret the string themselves.
  /// </summary>
  [ProtoMember(2, IsRequired = true, Name=@"merge_time", DataFormat = DataFormat.Default)]
  public string merge_time
  {
    get { return _merge_time; }
    set { _merge_time = value; }
  }
  /// <summary>
  /// item_info and extra_item_info share an element type but are separate repeated fields kept
  /// apart by tags 3 and 4. An item added to one list ends up in the same list after a round trip,
  /// never in the other.
  /// </summary>
  private readonly List<ItemDto> _item_info = new List<ItemDto>();
  [ProtoMember(3, Name=@"item_info", DataFormat = DataFormat.Default)]
  public List<ItemDto> item_info
  {
    get { return _item_info; }
  }

  private readonly List<ItemDto> _extra_item_info = new List<ItemDto>();
  [ProtoMember(4, Name=@"extra_item_info", DataFormat = DataFormat.Default)]
  public List<ItemDto> extra_item_info
  {
    get { return _extra_item_info; }
  }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Three required varints, so every CollectionNpcDto on the wire carries all three values, zeros
/// included.
/// </summary>
[Serializable, ProtoContract(Name=@"CollectionNpcDto")]
public class CollectionNpcDto : IExtensible
{
  private int _cfg_id;
  [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _location;
  [ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
  public int location
  {
    get { return _location; }
    set { _location = value; }
  }
  private int _next_available;
  [ProtoMember(3, IsRequired = true, Name=@"next_available", DataFormat = DataFormat.TwosComplement)]
  public int next_available
  {
    get { return _next_available; }
    set { _next_available = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// The largest contract here has required scalars on tags 1 to 4, 6, 8 and 9, repeated lists on 10
/// and 11, and optional members on 7 and 12 to 17. No property claims tag 5, so incoming tag-5 data
/// lands in the extension object.
/// </summary>
[Serializable, ProtoContract(Name=@"PetDto")]
public class PetDto : IExtensible
{
  private int _pet_id;
  [ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = DataFormat.TwosComplement)]
  public int pet_id
  {
    get { return _pet_id; }
    set { _pet_id = value; }
  }
  private int _cfg_id;
  [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private bool _bound;
  /// <summary>
  /// A bool is written as a varint of 0 or 1. Because the field is required, false still costs two
  /// bytes: the tag plus 0.
  /// </summary>
  [ProtoMember(3, IsRequired = true, Name=@"bound", DataFormat = DataFormat.Default)]
  public bool bound
  {
    get { return _bound; }
    set { _bound = value; }
  }
  private PetProtectionStatus _protection_status;
  /// <summary>
  /// The enum is encoded as its numeric value in a varint, so renumbering PetProtectionStatus
  /// members changes what is sent and how received values are read.
  /// </summary>
  [ProtoMember(4, IsRequired = true, Name=@"protection_status", DataFormat = DataFormat.TwosComplement)]
  public PetProtectionStatus protection_status
  {
    get { return _protection_status; }
    set { _protection_status = value; }
  }
  private int _formation_slot;
  /// <summary>
  /// ZigZag maps small negative numbers to small unsigned ones. A formation_slot of -1 encodes as
  /// 1, one byte, where TwosComplement would take ten bytes; 1 encodes as 2. The other end must use
  /// ZigZag for tag 6 too, or values come out wrong.
  /// </summary>
  [ProtoMember(6, IsRequired = true, Name=@"formation_slot", DataFormat = DataFormat.ZigZag)]
  public int formation_slot
  {
    get { return _formation_slot; }
    set { _formation_slot = value; }
  }
  /// <summary>
  /// Starts as the empty string and is written only when it differs from "". An absent tag 7 leaves
  /// "" rather than null, unless a caller assigned null.
  /// </summary>
  private string _name = "";
  [DefaultValue("")]
  [ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _extra_qualification;
  [ProtoMember(8, IsRequired = true, Name=@"extra_qualification", DataFormat = DataFormat.TwosComplement)]
  public int extra_qualification
  {
    get { return _extra_qualification; }
    set { _extra_qualification = value; }
  }
  private int _qualification_level;
  [ProtoMember(9, IsRequired = true, Name=@"qualification_level", DataFormat = DataFormat.TwosComplement)]
  public int qualification_level
  {
    get { return _qualification_level; }
    set { _qualification_level = value; }
  }
  /// <summary>
  /// features and skill_books are getter-only lists filled by appending tag-10 and tag-11 entries.
  /// After deserialization each is an empty list, not null, when no entries arrived.
  /// </summary>
  private readonly List<PetFeatureDto> _features = new List<PetFeatureDto>();
  [ProtoMember(10, Name=@"features", DataFormat = DataFormat.Default)]
  public List<PetFeatureDto> features
  {
    get { return _features; }
  }

  private readonly List<SkillBookDto> _skill_books = new List<SkillBookDto>();
  [ProtoMember(11, Name=@"skill_books", DataFormat = DataFormat.Default)]
  public List<SkillBookDto> skill_books
  {
    get { return _skill_books; }
  }

  private CombatPropertiesDto _combat_props = default(CombatPropertiesDto);
  /// <summary>
  /// Optional nested messages default to null. Nothing is written while the value is null, and a
  /// message without tag 12 leaves combat_props null, so readers must check for null. The same
  /// holds for pet_spirit and pokedex.
  /// </summary>
  [DefaultValue(null)]
  [ProtoMember(12, IsRequired = false, Name=@"combat_props", DataFormat = DataFormat.Default)]
  public CombatPropertiesDto combat_props
  {
    get { return _combat_props; }
    set { _combat_props = value; }
  }
  private PetSpiritDto _pet_spirit = default(PetSpiritDto);
  [DefaultValue(null)]
  [ProtoMember(13, IsRequired = false, Name=@"pet_spirit", DataFormat = DataFormat.Default)]
  public PetSpiritDto pet_spirit
  {
    get { return _pet_spirit; }
    set { _pet_spirit = value; }
  }
  private int _next_qlevel_attack = default(int);
  /// <summary>
  /// The three next_qlevel values are optional ints defaulting to 0. A 0 is omitted on the wire, so
  /// the receiver gets 0 both when the sender set 0 and when it never set the field.
  /// </summary>
  [DefaultValue(default(int))]
  [ProtoMember(14, IsRequired = false, Name=@"next_qlevel_attack", DataFormat = DataFormat.TwosComplement)]
  public int next_qlevel_attack
  {
    get { return _next_qlevel_attack; }
    set { _next_qlevel_attack = value; }
  }
  private int _next_qlevel_defense = default(int);
  [DefaultValue(default(int))]
  [ProtoMember(15, IsRequired = false, Name=@"next_qlevel_defense", DataFormat = DataFormat.TwosComplement)]
  public int next_qlevel_defense
  {
    get { return _next_qlevel_defense; }
    set { _next_qlevel_defense = value; }
  }
  private int _next_qlevel_hp = default(int);
  [DefaultValue(default(int))]
  [ProtoMember(16, IsRequired = false, Name=@"next_qlevel_hp", DataFormat = DataFormat.TwosComplement)]
  public int next_qlevel_hp
  {
    get { return _next_qlevel_hp; }
    set { _next_qlevel_hp = value; }
  }
  private PokeDexInfoDto _pokedex = default(PokeDexInfoDto);
  [DefaultValue(null)]
  [ProtoMember(17, IsRequired = false, Name=@"pokedex", DataFormat = DataFormat.Default)]
  public PokeDexInfoDto pokedex
  {
    get { return _pokedex; }
    set { _pokedex = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// All three fields are required. The two flags are varints of 0 or 1 and cost two bytes each, even
/// when false.
/// </summary>
[Serializable, ProtoContract(Name=@"PetFeatureDto")]
public class PetFeatureDto : IExtensible
{
  private int _cfg_id;
  [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private bool _is_fixed;
  [ProtoMember(2, IsRequired = true, Name=@"is_fixed", DataFormat = DataFormat.Default)]
  public bool is_fixed
  {
    get { return _is_fixed; }
    set { _is_fixed = value; }
  }
  private bool _is_ok;
  [ProtoMember(3, IsRequired = true, Name=@"is_ok", DataFormat = DataFormat.Default)]
  public bool is_ok
  {
    get { return _is_ok; }
    set { _is_ok = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"PetSpiritDto")]
public class PetSpiritDto : IExtensible
{
  private int _id;
  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _cfg_id;
  [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private int _potential;
  [ProtoMember(3, IsRequired = true, Name=@"potential", DataFormat = DataFormat.TwosComplement)]
  public int potential
  {
    get { return _potential; }
    set { _potential = value; }
  }
  private readonly List<int> _can_activate_skill_id = new List<int>();
  /// <summary>
  /// Without IsPacked, each element gets its own tag-4 entry, so three skill ids produce three
  /// separate tag-plus-varint pairs. A negative id takes ten bytes under TwosComplement.
  /// </summary>
  [ProtoMember(4, Name=@"can_activate_skill_id", DataFormat = DataFormat.TwosComplement)]
  public List<int> can_activate_skill_id
  {
    get { return _can_activate_skill_id; }
  }

  private bool _is_equipped;
  [ProtoMember(5, IsRequired = true, Name=@"is_equipped", DataFormat = DataFormat.Default)]
  public bool is_equipped
  {
    get { return _is_equipped; }
    set { _is_equipped = value; }
  }
  private bool _bound;
  [ProtoMember(6, IsRequired = true, Name=@"bound", DataFormat = DataFormat.Default)]
  public bool bound
  {
    get { return _bound; }
    set { _bound = value; }
  }
  /// <summary>
  /// Required, so an activate_index of 0 is still written and a receiver always gets an explicit
  /// value for this field.
  /// </summary>
  private int _activate_index;
  [ProtoMember(7, IsRequired = true, Name=@"activate_index", DataFormat = DataFormat.TwosComplement)]
  public int activate_index
  {
    get { return _activate_index; }
    set { _activate_index = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Shares field names with PetDto but uses other tags: extra_qualification 4 vs 8,
/// protection_status 7 vs 4, bound 8 vs 3. Bytes from one type therefore cannot be decoded as the
/// other.
/// </summary>
[Serializable, ProtoContract(Name=@"SimplePetDto")]
public class SimplePetDto : IExtensible
{
  private int _pet_id;
  [ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = DataFormat.TwosComplement)]
  public int pet_id
  {
    get { return _pet_id; }
    set { _pet_id = value; }
  }
  private int _cfg_id;
  [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
  public int cfg_id
  {
    get { return _cfg_id; }
    set { _cfg_id = value; }
  }
  private string _name = "";
  [DefaultValue("")]
  [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _extra_qualification;
  [ProtoMember(4, IsRequired = true, Name=@"extra_qualification", DataFormat = DataFormat.TwosComplement)]
  public int extra_qualification
  {
    get { return _extra_qualification; }
    set { _extra_qualification = value; }
  }
  private int _qualification_level;
  [ProtoMember(5, IsRequired = true, Name=@"qualification_level", DataFormat = DataFormat.TwosComplement)]
  public int qualification_level
  {
    get { return _qualification_level; }
    set { _qualification_level = value; }
  }
  private int _stoneNum;
  /// <summary>
  /// Unlike the other multi-word fields, the name here is camel case. For binary data protobuf-net
  /// matches on tag 6, so the name matters only where contract names are compared.
  /// </summary>
  [ProtoMember(6, IsRequired = true, Name=@"stoneNum", DataFormat = DataFormat.TwosComplement)]
  public int stoneNum
  {
    get { return _stoneNum; }
    set { _stoneNum = value; }
  }
  private PetProtectionStatus _protection_status;
  /// <summary>
  /// Same enum and varint encoding as PetDto.protection_status but on tag 7, so the mapping from
  /// number to enum member must agree across both types.
  /// </summary>
  [ProtoMember(7, IsRequired = true, Name=@"protection_status", DataFormat = DataFormat.TwosComplement)]
  public PetProtectionStatus protection_status
  {
    get { return _protection_status; }
    set { _protection_status = value; }
  }
  private bool _bound;
  [ProtoMember(8, IsRequired = true, Name=@"bound", DataFormat = DataFormat.Default)]
  public bool bound
  {
    get { return _bound; }
    set { _bound = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
}
