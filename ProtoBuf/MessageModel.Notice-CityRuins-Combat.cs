/*
 * Defines message contracts that protobuf-net serializes for timed and cancelled notices, ruin-map
 * keys, monsters, boxes and state, and combat start, rounds, queues and results. Each class only
 * holds values; the serializer reads and writes them by the tag number in each ProtoMember, not by
 * property order. A field marked IsRequired is written even when it holds zero or false. An
 * optional field whose value equals its DefaultValue is left off the wire, and the reader restores
 * the default, so absent and zero look the same. Every class keeps unrecognised fields in its own
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace ProtoBuf
{
  /// <summary>
  /// Carries a repeated list of timed notices plus one optional plain notice and one optional guild
  /// notice; after deserializing, either nested notice is null when its tag was not present.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TimedNoticePush")]
  public class TimedNoticePush : IExtensible
  {
    /// <summary>
    /// Null is the declared default, so a null notice writes nothing for tag 2, and a reader that
    /// gets no tag 2 leaves it null.
    /// </summary>
    private NoticeDto _notice = null;
    private GuildNoticeDto _guild_notice = null;
    /// <summary>
    /// The list is created once and never replaced, so it is never null; deserializing into an
    /// existing instance appends to it, so a reused object keeps old entries unless the caller
    /// clears it first.
    /// </summary>
    private readonly List<TimedNoticeDto> _timed_notice = new List<TimedNoticeDto>();

    
    /// <summary>
    /// Each element goes out as its own tag 1 entry holding a nested message; an empty list writes
    /// no bytes at all for this field.
    /// </summary>
    [ProtoMember(1, Name=@"timed_notice", DataFormat = DataFormat.Default)]
    public List<TimedNoticeDto> timed_notice { get {return _timed_notice;} }
  
    [DefaultValue(default(NoticeDto))]
    [ProtoMember(2, IsRequired = false, Name=@"notice", DataFormat = DataFormat.Default)]
    public NoticeDto notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
  
    [DefaultValue(default(GuildNoticeDto))]
    [ProtoMember(3, IsRequired = false, Name=@"guild_notice", DataFormat = DataFormat.Default)]
    public GuildNoticeDto guild_notice
    {
      get { return _guild_notice; }
      set { _guild_notice = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that match no tag in this class, so writing the object again
    /// sends them back unchanged; it stays null until the serializer asks for it with
    /// createIfMissing set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Passes the field by reference so the shared helper can create the store on first use and
    /// keep it in this instance.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tells the receiver which notice to withdraw, identified only by the one integer below.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CancelGmNoticePush")]
  public class CancelGmNoticePush : IExtensible
  {
    private int _gm_notice_id;
    
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 1 takes one byte and 300 takes two, but a
    /// negative value such as -1 takes ten bytes. Because the field is required, 0 is still
    /// written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"gm_notice_id", DataFormat = DataFormat.TwosComplement)]
    public int gm_notice_id
    {
      get { return _gm_notice_id; }
      set { _gm_notice_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Sends the wanted key count for the ruin map as a single required integer.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangePlayerCityRuinsKeyRequest")]
  public class ChangePlayerCityRuinsKeyRequest : IExtensible
  {
    private int _key_num;
    
    [ProtoMember(1, IsRequired = true, Name=@"key_num", DataFormat = DataFormat.TwosComplement)]
    public int key_num
    {
      get { return _key_num; }
      set { _key_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has no fields, so an instance with no extension data serializes to zero bytes and its arrival
  /// is the whole content.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangePlayerCityRuinsKeyResponse")]
  public class ChangePlayerCityRuinsKeyResponse : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a player id with that player's key count; both are required, so a count of 0 is still
  /// written and can be told apart from a missing field.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangePlayerCityRuinsKeyPush")]
  public class ChangePlayerCityRuinsKeyPush : IExtensible
  {
    private int _player_id;
    private int _key_num;
    
    [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    
    [ProtoMember(2, IsRequired = true, Name=@"key_num", DataFormat = DataFormat.TwosComplement)]
    public int key_num
    {
      get { return _key_num; }
      set { _key_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Asks for the ruin contents of one map; map_id is required and written even when it is 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCityRuinsInfoRequest")]
  public class GetCityRuinsInfoRequest : IExtensible
  {
    private int _map_id;
    
    [ProtoMember(1, IsRequired = true, Name=@"map_id", DataFormat = DataFormat.TwosComplement)]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Answers with three repeated lists plus the caller's remaining hp; any list may come back
  /// empty, which is written as no entries rather than as an empty marker.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCityRuinsInfoResponse")]
  public class GetCityRuinsInfoResponse : IExtensible
  {
    /// <summary>
    /// Optional with default 0, so an hp of exactly 0 is never sent, and a reader cannot tell a
    /// value of 0 from a server that left the field out.
    /// </summary>
    private int _my_left_hp = default(int);
    private readonly List<CityRuinsMonsterDto> _city_ruins_monster = new List<CityRuinsMonsterDto>();
    private readonly List<CityRuinsBoxDto> _city_ruins_box = new List<CityRuinsBoxDto>();
    /// <summary>
    /// Filled in place on deserialize, like the other get-only lists here, so the property has no
    /// setter and callers add to the returned list.
    /// </summary>
    private readonly List<OtherPlayerDto> _city_player = new List<OtherPlayerDto>();

    
    [ProtoMember(1, Name=@"city_ruins_monster", DataFormat = DataFormat.Default)]
    public List<CityRuinsMonsterDto> city_ruins_monster { get {return _city_ruins_monster;} }
  

    
    [ProtoMember(2, Name=@"city_ruins_box", DataFormat = DataFormat.Default)]
    public List<CityRuinsBoxDto> city_ruins_box { get {return _city_ruins_box;} }
  

    
    [ProtoMember(3, Name=@"city_player", DataFormat = DataFormat.Default)]
    public List<OtherPlayerDto> city_player { get {return _city_player;} }
  
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"my_left_hp", DataFormat = DataFormat.TwosComplement)]
    public int my_left_hp
    {
      get { return _my_left_hp; }
      set { _my_left_hp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Repeats the monster and box lists of the info response, but under different tags, with
  /// refresh_type as tag 3; tags must not be copied between the two classes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RefreshCityRuinsMonsterPush")]
  public class RefreshCityRuinsMonsterPush : IExtensible
  {
    /// <summary>
    /// Declared first, but it is tag 3 on the wire, and 0 is omitted as the default.
    /// </summary>
    private int _refresh_type = default(int);
    private readonly List<CityRuinsMonsterDto> _city_ruins_monster = new List<CityRuinsMonsterDto>();
    private readonly List<CityRuinsBoxDto> _city_ruins_box = new List<CityRuinsBoxDto>();

    
    [ProtoMember(1, Name=@"city_ruins_monster", DataFormat = DataFormat.Default)]
    public List<CityRuinsMonsterDto> city_ruins_monster { get {return _city_ruins_monster;} }
  

    
    [ProtoMember(2, Name=@"city_ruins_box", DataFormat = DataFormat.Default)]
    public List<CityRuinsBoxDto> city_ruins_box { get {return _city_ruins_box;} }
  
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"refresh_type", DataFormat = DataFormat.TwosComplement)]
    public int refresh_type
    {
      get { return _refresh_type; }
      set { _refresh_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three required integers; change_type is a plain int rather than an enum, so any number decodes
  /// without error and the receiver has to interpret it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangeCityRuinsNpcStatePush")]
  public class ChangeCityRuinsNpcStatePush : IExtensible
  {
    private int _npc_id;
    private int _npc_config_id;
    private int _change_type;
    
    [ProtoMember(1, IsRequired = true, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
    public int npc_id
    {
      get { return _npc_id; }
      set { _npc_id = value; }
    }
    
    [ProtoMember(2, IsRequired = true, Name=@"npc_config_id", DataFormat = DataFormat.TwosComplement)]
    public int npc_config_id
    {
      get { return _npc_config_id; }
      set { _npc_config_id = value; }
    }
    
    [ProtoMember(3, IsRequired = true, Name=@"change_type", DataFormat = DataFormat.TwosComplement)]
    public int change_type
    {
      get { return _change_type; }
      set { _change_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An empty request; all it carries is its message type.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCityRuinsStateRequest")]
  public class GetCityRuinsStateRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// is_open is required and so always written, while the two refresh counters are optional and are
  /// left out when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCityRuinsStateResponse")]
  public class GetCityRuinsStateResponse : IExtensible
  {
    private bool _is_open;
    private int _box_refresh = default(int);
    private int _monster_refresh = default(int);
    
    /// <summary>
    /// A bool with the default data format is a varint of 0 or 1; false is still written because
    /// the field is required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"is_open", DataFormat = DataFormat.Default)]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"box_refresh", DataFormat = DataFormat.TwosComplement)]
    public int box_refresh
    {
      get { return _box_refresh; }
      set { _box_refresh = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"monster_refresh", DataFormat = DataFormat.TwosComplement)]
    public int monster_refresh
    {
      get { return _monster_refresh; }
      set { _monster_refresh = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only the open flag, as a required bool.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CityRuinsStatePush")]
  public class CityRuinsStatePush : IExtensible
  {
    private bool _is_open;
    
    [ProtoMember(1, IsRequired = true, Name=@"is_open", DataFormat = DataFormat.Default)]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Names the box to open by a required integer id.
  /// </summary>
  [Serializable, ProtoContract(Name=@"OpenCityRuinsTreasureBoxRequest")]
  public class OpenCityRuinsTreasureBoxRequest : IExtensible
  {
    private int _treasure_box_id;
    
    [ProtoMember(1, IsRequired = true, Name=@"treasure_box_id", DataFormat = DataFormat.TwosComplement)]
    public int treasure_box_id
    {
      get { return _treasure_box_id; }
      set { _treasure_box_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The result is stored as a plain int, not as the nested Result enum, so callers compare it with
  /// a cast such as (int)Result.OK, and unknown codes pass through untouched.
  /// </summary>
  [Serializable, ProtoContract(Name=@"OpenCityRuinsTreasureBoxResponse")]
  public class OpenCityRuinsTreasureBoxResponse : IExtensible
  {
    private int _result;
    /// <summary>
    /// Declared before the property here, unlike most classes in this file; field order has no
    /// effect on the wire format.
    /// </summary>
    private IExtension extensionObject;
    
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// Value 1 is named both OK and Success, and value 2 both HAS_GONE and InvalidOpen, so
    /// Result.OK == Result.Success is true, and a result of 2 matches either name.
    /// </summary>
    [ProtoContract(Name=@"Result")]
    public enum Result
    {
      [ProtoEnum(Name="OK", Value=1)]
      OK = 1,
      [ProtoEnum(Name="HAS_GONE", Value=2)]
      HAS_GONE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"InvalidOpen", Value=2)]
      InvalidOpen = 2
    }
  }
  
  /// <summary>
  /// Starts a combat. The type is required, and the config ids, player id and difficulty are
  /// optional and omitted when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeCombatRequest")]
  public class ChallengeCombatRequest : IExtensible
  {
    /// <summary>
    /// Left unset, it holds the enum's zero value, and since the field is required that zero is
    /// written out.
    /// </summary>
    private CombatType _combat_type;
    private int _challenge_cfg_id = default(int);
    private int _chapter_level_cfg_id = default(int);
    private int _player_id = default(int);
    private int _activity_difficulty = default(int);

    /// <summary>
    /// The enum is sent as its underlying integer, encoded as a varint like the int fields.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = DataFormat.TwosComplement)]
    public CombatType combat_type
    {
      get { return _combat_type; }
      set { _combat_type = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"challenge_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int challenge_cfg_id
    {
      get { return _challenge_cfg_id; }
      set { _challenge_cfg_id = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"chapter_level_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int chapter_level_cfg_id
    {
      get { return _chapter_level_cfg_id; }
      set { _chapter_level_cfg_id = value; }
    }
    /// <summary>
    /// Tag 5 follows tag 3 with no tag 4 in this class, so an incoming field 4 lands in the
    /// extension object rather than in any property.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"activity_difficulty", DataFormat = DataFormat.TwosComplement)]
    public int activity_difficulty
    {
      get { return _activity_difficulty; }
      set { _activity_difficulty = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reports how a challenge went: the type and fail type are always written, and the combat data,
  /// stage count, config id and offline player ids are optional.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeCombatResponse")]
  public class ChallengeCombatResponse : IExtensible
  {
    /// <summary>
    /// The client's name for fail_type's value when the challenge did not fail.
    /// </summary>
    public static class FailType
    {
      /// <summary>
      /// Being a const, its value is copied into calling code when that code is compiled, so
      /// changing it also means recompiling those callers.
      /// </summary>
      public const CombatChallengeFailType NO_FAIL = CombatChallengeFailType.NONE;
    }
    private CombatType _combat_type;
    private CombatChallengeFailType _fail_type;
    private CombatDto _combat = null;
    private int _combat_stage_count = default(int);
    private int _combat_cfg_id = default(int);
    private readonly List<int> _offline_player_id = new List<int>();
    
    [ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = DataFormat.TwosComplement)]
    public CombatType combat_type
    {
      get { return _combat_type; }
      set { _combat_type = value; }
    }
    
    /// <summary>
    /// Required, so the NONE value is written too, and a reader always gets an explicit fail type.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"fail_type", DataFormat = DataFormat.TwosComplement)]
    public CombatChallengeFailType fail_type
    {
      get { return _fail_type; }
      set { _fail_type = value; }
    }
    /// <summary>
    /// Null when the response carries no combat data; callers need to check for null before using
    /// it.
    /// </summary>
    [DefaultValue(default(CombatDto))]
    [ProtoMember(3, IsRequired = false, Name=@"combat", DataFormat = DataFormat.Default)]
    public CombatDto combat
    {
      get { return _combat; }
      set { _combat = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"combat_stage_count", DataFormat = DataFormat.TwosComplement)]
    public int combat_stage_count
    {
      get { return _combat_stage_count; }
      set { _combat_stage_count = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"combat_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int combat_cfg_id
    {
      get { return _combat_cfg_id; }
      set { _combat_cfg_id = value; }
    }

    /// <summary>
    /// Each id is written as its own tag 6 varint, not packed, so ids 7 and 9 become two separate
    /// tag 6 entries.
    /// </summary>
    [ProtoMember(6, Name=@"offline_player_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> offline_player_id { get {return _offline_player_id;} }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries combat start data like the response but with different tags: the config id is tag 3
  /// and the stage count tag 4 here, against 5 and 4 in the response.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeCombatPush")]
  public class ChallengeCombatPush : IExtensible
  {
    private CombatType _combat_type;
    private CombatDto _combat = null;
    private int _combat_cfg_id = default(int);
    private int _combat_stage_count = default(int);
    /// <summary>
    /// An optional int that is omitted when 0, so it cannot mark a separate "not set" state.
    /// </summary>
    private int _join_combat_type = default(int);

    [ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = DataFormat.TwosComplement)]
    public CombatType combat_type
    {
      get { return _combat_type; }
      set { _combat_type = value; }
    }
    [DefaultValue(default(CombatDto))]
    [ProtoMember(2, IsRequired = false, Name=@"combat", DataFormat = DataFormat.Default)]
    public CombatDto combat
    {
      get { return _combat; }
      set { _combat = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"combat_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int combat_cfg_id
    {
      get { return _combat_cfg_id; }
      set { _combat_cfg_id = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"combat_stage_count", DataFormat = DataFormat.TwosComplement)]
    public int combat_stage_count
    {
      get { return _combat_stage_count; }
      set { _combat_stage_count = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"join_combat_type", DataFormat = DataFormat.TwosComplement)]
    public int join_combat_type
    {
      get { return _join_combat_type; }
      set { _join_combat_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Sends one required position number and nothing else.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangeMainTargetRequest")]
  public class ChangeMainTargetRequest : IExtensible
  {
    private int _position;
    
    [ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"ChangeMainTargetResponse")]
  public class ChangeMainTargetResponse : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both halves of this exchange have no fields; only the message type itself is sent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ConfirmReceivedStartRoundRequest")]
  public class ConfirmReceivedStartRoundRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"ConfirmReceivedStartRoundResponse")]
  public class ConfirmReceivedStartRoundResponse : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The required flag is written even when false, so switching off is an explicit value on the
  /// wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EnableAiRequest")]
  public class EnableAiRequest : IExtensible
  {
    private bool _enabled;
    
    [ProtoMember(1, IsRequired = true, Name=@"enabled", DataFormat = DataFormat.Default)]
    public bool enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"EnableAiResponse")]
  public class EnableAiResponse : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// is_over is required; the config id, next stage and guest team are optional, and a reader sees
  /// 0 or null when they were left out.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EndCombatPush")]
  public class EndCombatPush : IExtensible
  {
    private bool _is_over;
    private int _combat_cfg_id = default(int);
    private int _next_stage = default(int);
    private CombatTeamDto _guest_team = null;

    
    [ProtoMember(1, IsRequired = true, Name=@"is_over", DataFormat = DataFormat.Default)]
    public bool is_over
    {
      get { return _is_over; }
      set { _is_over = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"combat_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int combat_cfg_id
    {
      get { return _combat_cfg_id; }
      set { _combat_cfg_id = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"next_stage", DataFormat = DataFormat.TwosComplement)]
    public int next_stage
    {
      get { return _next_stage; }
      set { _next_stage = value; }
    }
    /// <summary>
    /// A nested team message that is null unless the sender set it.
    /// </summary>
    [DefaultValue(default(CombatTeamDto))]
    [ProtoMember(4, IsRequired = false, Name=@"guest_team", DataFormat = DataFormat.Default)]
    public CombatTeamDto guest_team
    {
      get { return _guest_team; }
      set { _guest_team = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Names the round being closed by a required integer.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EndRoundRequest")]
  public class EndRoundRequest : IExtensible
  {
    private int _round_id;
    
    [ProtoMember(1, IsRequired = true, Name=@"round_id", DataFormat = DataFormat.TwosComplement)]
    public int round_id
    {
      get { return _round_id; }
      set { _round_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Required bool, so a false value reaches the reader explicitly instead of being inferred from a
  /// missing field.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EndRoundResponse")]
  public class EndRoundResponse : IExtensible
  {
    private bool _running;
    
    [ProtoMember(1, IsRequired = true, Name=@"running", DataFormat = DataFormat.Default)]
    public bool running
    {
      get { return _running; }
      set { _running = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetCombatInfoRequest")]
  public class GetCombatInfoRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required flag answering the empty info request above it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCombatInfoResponse")]
  public class GetCombatInfoResponse : IExtensible
  {
    private bool _is_in_multiple_player_combat;
    
    [ProtoMember(1, IsRequired = true, Name=@"is_in_multiple_player_combat", DataFormat = DataFormat.Default)]
    public bool is_in_multiple_player_combat
    {
      get { return _is_in_multiple_player_combat; }
      set { _is_in_multiple_player_combat = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetCombatQueueRequest")]
  public class GetCombatQueueRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns queued entries as repeated nested messages; an empty queue deserializes to an empty
  /// list, not null.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCombatQueueResponse")]
  public class GetCombatQueueResponse : IExtensible
  {
    private readonly List<CombatQueueDto> _queue_dto = new List<CombatQueueDto>();
    
    [ProtoMember(1, Name=@"queue_dto", DataFormat = DataFormat.Default)]
    public List<CombatQueueDto> queue_dto { get {return _queue_dto;} }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One queued entry: a time value, a message id and a raw byte payload, all required.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CombatQueueDto")]
  public class CombatQueueDto : IExtensible
  {
    private int _time;
    private int _msg_id;
    /// <summary>
    /// Kept as raw bytes, so the nested payload is not parsed when the queue is deserialized;
    /// turning it into a message is a separate step the caller takes, guided by msg_id.
    /// </summary>
    private byte[] _message;
    
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    
    [ProtoMember(2, IsRequired = true, Name=@"msg_id", DataFormat = DataFormat.TwosComplement)]
    public int msg_id
    {
      get { return _msg_id; }
      set { _msg_id = value; }
    }
    
    /// <summary>
    /// Written length-delimited; the bytes are stored exactly as received with no decoding.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
    public byte[] message
    {
      get { return _message; }
      set { _message = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Asks for a combat result by type, with an optional time that is left off the wire when it is
  /// 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GetCombatResultRequest")]
  public class GetCombatResultRequest : IExtensible
  {
    private CombatType _combat_type;
    private int _combat_time;
    private IExtension extensionObject;
    
    [ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = DataFormat.TwosComplement)]
    public CombatType combat_type
    {
      get { return _combat_type; }
      set { _combat_type = value; }
    }
    /// <summary>
    /// Zero is the default, so a request for time 0 is sent without this field, and the receiver
    /// reads that as 0.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"combat_time", DataFormat = DataFormat.TwosComplement)]
    public int combat_time
    {
      get { return _combat_time; }
      set { _combat_time = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
