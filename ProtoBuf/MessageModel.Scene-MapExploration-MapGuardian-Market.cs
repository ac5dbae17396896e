/*
 * Defines protobuf-net message contracts for scene entry and movement, map exploration and offline
 * rewards, map guardians and the market. Each contract is a plain class, and each member carries a
 * ProtoMember tag that fixes its field number on the wire. A caller fills a request object and
 * protobuf-net writes it by tag; responses and pushes are read back into fresh instances, and the
 * classes hold no logic and share no state. Optional scalars marked with DefaultValue are skipped
 * on write when they equal zero or false, so a reader cannot tell that value from an absent field.
 * List members are getter-only and filled in place, and every class keeps an extension object so
 * fields with unknown tags survive a read-and-write round trip.
 */
namespace ProtoBuf {
  
  /// <summary>
  /// Asks to enter a scene. Tags 1 to 3 are required, so they are written even when zero.
  /// scene_type and respawn_id are left off the wire whenever they hold 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"EnterSceneRequest")]
  public class EnterSceneRequest : global::ProtoBuf.IExtensible {
  
    private int _scene_id;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. The value 300 becomes the two bytes 0xAC
    /// 0x02, but a negative id such as -1 is sign-extended to 64 bits and costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id {
      get {return _scene_id;}
      set {_scene_id = value;}
    }
    private PositionDto _position;
    /// <summary>
    /// A nested message under DataFormat.Default is written as wire type 2: the key, then the byte
    /// length of the encoded PositionDto, then its bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PositionDto position {
      get {return _position;}
      set {_position = value;}
    }
    private int _load_player_count;
    /// <summary>
    /// Required, so a count of 0 is still sent as the two bytes 0x18 0x00, since key (3 &lt;&lt; 3)
    /// | 0 is 24.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"load_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int load_player_count {
      get {return _load_player_count;}
      set {_load_player_count = value;}
    }
    private int _scene_type;
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, a scene_type of 0 is never written. A reader
    /// gets 0 whether the sender set it to 0 or never touched it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scene_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int scene_type {
      get {return _scene_type;}
      set {_scene_type = value;}
    }
    private int _respawn_id;
    /// <summary>
    /// Follows the same omission rule as scene_type, so a respawn_id of 0 and an unset one look
    /// identical after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"respawn_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int respawn_id {
      get {return _respawn_id;}
      set {_respawn_id = value;}
    }
  
    #region IExtensible
    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates it only when asked with createIfMissing
    /// true, and it then holds the raw bytes of fields whose tags this class does not declare.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface member, so it is reachable only through an IExtensible reference. The ref
    /// argument lets the helper store the lazily created object back into the field.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Carries the scene's contents as repeated entries plus two flags. Each list starts empty, and
  /// an empty list writes nothing, so an empty list and an absent one look the same to a reader.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"EnterSceneResponse")]
  public class EnterSceneResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly with a getter only, so the serializer cannot replace the list and instead appends
    /// each decoded OtherPlayerDto to this instance. Merging into an object that already holds
    /// entries adds to them rather than clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OtherPlayerDto> _player = new global::System.Collections.Generic.List<OtherPlayerDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OtherPlayerDto> player {
      get { return _player; }
    }
  
    /// <summary>
    /// Each element is its own length-prefixed field with tag 2, written in list order, and the
    /// reader rebuilds that same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LightMonsterDto> _light_monster = new global::System.Collections.Generic.List<LightMonsterDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"light_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LightMonsterDto> light_monster {
      get { return _light_monster; }
    }
  
    /// <summary>
    /// RareMonsterDto entries travel under tag 3, separate from the light monsters even if a peer
    /// interleaves the two tags on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RareMonsterDto> _rare_monster = new global::System.Collections.Generic.List<RareMonsterDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rare_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RareMonsterDto> rare_monster {
      get { return _rare_monster; }
    }
  
    private bool _isUnlocked;
    /// <summary>
    /// A false value is omitted under the DefaultValue rule, so only true ever appears on the wire,
    /// as one key byte plus one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isUnlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isUnlocked {
      get {return _isUnlocked;}
      set {_isUnlocked = value;}
    }
    /// <summary>
    /// NPC entries are appended under tag 5 in the same in-place way as the other lists in this
    /// class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NpcDto> _npc = new global::System.Collections.Generic.List<NpcDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NpcDto> npc {
      get { return _npc; }
    }
  
    private readonly global::System.Collections.Generic.List<LightMonsterDto> _lucky_trip_monster = new global::System.Collections.Generic.List<LightMonsterDto>();
    /// <summary>
    /// Uses the same element type as light_monster but a separate tag, 6, so the two sets stay
    /// apart after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"lucky_trip_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LightMonsterDto> lucky_trip_monster {
      get { return _lucky_trip_monster; }
    }
  
    private readonly global::System.Collections.Generic.List<RareMonsterCountDto> _monster_count = new global::System.Collections.Generic.List<RareMonsterCountDto>();
    /// <summary>
    /// RareMonsterCountDto entries sit under tag 7. Like the other lists here it is not packed, so
    /// every entry carries its own key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"monster_count", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RareMonsterCountDto> monster_count {
      get { return _monster_count; }
    }
  
    private bool _is_in_multi_player_combat;
    /// <summary>
    /// Optional bool with a false default, so the field appears in the message only when it is
    /// true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_in_multi_player_combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_in_multi_player_combat {
      get {return _is_in_multi_player_combat;}
      set {_is_in_multi_player_combat = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Pushes a list of players together with the required scene_id. protobuf-net matches fields by
  /// tag rather than by position, so reordering members in the class leaves the wire format
  /// unchanged.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"OtherPlayerEnterScenePush")]
  public class OtherPlayerEnterScenePush : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<OtherPlayerDto> _player = new global::System.Collections.Generic.List<OtherPlayerDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OtherPlayerDto> player {
      get { return _player; }
    }
  
    private int _scene_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id {
      get {return _scene_id;}
      set {_scene_id = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Names the player by the required player_id. new_scene_id is optional, so a value of 0 is not
  /// sent and reads back as 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"OtherPlayerExitScenePush")]
  public class OtherPlayerExitScenePush : global::ProtoBuf.IExtensible {
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get {return _player_id;}
      set {_player_id = value;}
    }
    private int _new_scene_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int new_scene_id {
      get {return _new_scene_id;}
      set {_new_scene_id = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Reports a FunctionStateEnum plus flags and a sub-state. The four combat members sit at tags
  /// 10001 to 10004, far above the others, which changes only their key size on the wire, not their
  /// meaning.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"FunctionStatePush")]
  public class FunctionStatePush : global::ProtoBuf.IExtensible {
    private FunctionStateEnum _function_state;
    /// <summary>
    /// An enum with TwosComplement is written as the varint of its underlying int value. The
    /// numeric values of FunctionStateEnum members, not their names, therefore define the wire
    /// format, and renumbering a member changes what peers decode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"function_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FunctionStateEnum function_state {
      get {return _function_state;}
      set {_function_state = value;}
    }
    private bool _is_stop;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_stop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_stop {
      get {return _is_stop;}
      set {_is_stop = value;}
    }
    private int _sub_state;
    /// <summary>
    /// A plain int rather than an enum, and a sub_state of 0 is dropped on write like the other
    /// optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sub_state {
      get {return _sub_state;}
      set {_sub_state = value;}
    }
    private bool _combat_1;
    /// <summary>
    /// The key is (10001 &lt;&lt; 3) | 0 = 80008, which needs a three-byte varint, against one byte
    /// for tags 1 to 15. Since false is omitted, the cost arises only when the flag is true, for
    /// four bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10001, IsRequired = false, Name=@"combat_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_1 {
      get {return _combat_1;}
      set {_combat_1 = value;}
    }
    private bool _combat_2;
    [global::ProtoBuf.ProtoMember(10002, IsRequired = false, Name=@"combat_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_2 {
      get {return _combat_2;}
      set {_combat_2 = value;}
    }
    private bool _combat_end_1;
    [global::ProtoBuf.ProtoMember(10003, IsRequired = false, Name=@"combat_end_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_end_1 {
      get {return _combat_end_1;}
      set {_combat_end_1 = value;}
    }
    private bool _combat_end_2;
    [global::ProtoBuf.ProtoMember(10004, IsRequired = false, Name=@"combat_end_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool combat_end_2 {
      get {return _combat_end_2;}
      set {_combat_end_2 = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Has no data members, so it serializes to zero bytes and the message type alone conveys the
  /// request. The same holds for every other member-less contract in this file.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetUnlockedMapListRequest")]
  public class GetUnlockedMapListRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetUnlockedMapListResponse")]
  public class GetUnlockedMapListResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _unlocked_map_cfg_id = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not marked IsPacked, so each id is written as its own key byte plus varint. The ids 3 and 7
    /// encode as 08 03 08 07, four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"unlocked_map_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> unlocked_map_cfg_id {
      get { return _unlocked_map_cfg_id; }
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Sends a single required position as tag 1, always written.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"PlayerMoveRequest")]
  public class PlayerMoveRequest : global::ProtoBuf.IExtensible {
    private PositionDto _position;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PositionDto position {
      get {return _position;}
      set {_position = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Its only member is an optional bool, so a false result is not written and the whole message
  /// then encodes as zero bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"PlayerMoveResponse")]
  public class PlayerMoveResponse : global::ProtoBuf.IExtensible {
    private bool _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool result {
      get {return _result;}
      set {_result = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Pairs a player_id with a position. Both are required and written on every send, in tag order.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"PlayerMovePush")]
  public class PlayerMovePush : global::ProtoBuf.IExtensible {
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get {return _player_id;}
      set {_player_id = value;}
    }
    private PositionDto _position;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PositionDto position {
      get {return _position;}
      set {_position = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Carries just the required player_id and no position data.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ResetPlayerPositionPush")]
  public class ResetPlayerPositionPush : global::ProtoBuf.IExtensible {
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get {return _player_id;}
      set {_player_id = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CancelMapExplorationRequest")]
  public class CancelMapExplorationRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CancelMapExplorationResponse")]
  public class CancelMapExplorationResponse : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// claim_multiple is required, so it is written even when 0, unlike the optional ints elsewhere
  /// in this file.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ClaimOfflineExplorationRewardRequest")]
  public class ClaimOfflineExplorationRewardRequest : global::ProtoBuf.IExtensible {
    private int _claim_multiple;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"claim_multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int claim_multiple {
      get {return _claim_multiple;}
      set {_claim_multiple = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ClaimOfflineExplorationRewardResponse")]
  public class ClaimOfflineExplorationRewardResponse : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetOfflineExplorationRewardRequest")]
  public class GetOfflineExplorationRewardRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// combat_counts is always written. map_config_id and offline_exploration_time drop out when 0,
  /// and drop lists ItemDto entries under tag 4.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetOfflineExplorationRewardResponse")]
  public class GetOfflineExplorationRewardResponse : global::ProtoBuf.IExtensible {
    private int _combat_counts;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"combat_counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int combat_counts {
      get {return _combat_counts;}
      set {_combat_counts = value;}
    }
    private int _map_config_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_config_id {
      get {return _map_config_id;}
      set {_map_config_id = value;}
    }
    private int _offline_exploration_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offline_exploration_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offline_exploration_time {
      get {return _offline_exploration_time;}
      set {_offline_exploration_time = value;}
    }
    /// <summary>
    /// Filled in place like the other readonly lists. A response with no items writes no tag 4
    /// entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemDto> _drop = new global::System.Collections.Generic.List<ItemDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> drop {
      get { return _drop; }
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// The required map_config_id goes out at tag 1. The same field name is optional in
  /// GetOfflineExplorationRewardResponse, but the two contracts are independent.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"StartMapExplorationRequest")]
  public class StartMapExplorationRequest : global::ProtoBuf.IExtensible {
    private int _map_config_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"map_config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_config_id {
      get {return _map_config_id;}
      set {_map_config_id = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"StartMapExplorationResponse")]
  public class StartMapExplorationResponse : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ClaimGuardianDailyEssenceRequest")]
  public class ClaimGuardianDailyEssenceRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ClaimGuardianDailyEssenceResponse")]
  public class ClaimGuardianDailyEssenceResponse : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetMapGuardianDailyRewardInfoRequest")]
  public class GetMapGuardianDailyRewardInfoRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// has_daily_reward is required and so sent even when false, while daily_reward is optional and
  /// omitted at 0. The flag is therefore the field whose false value still reaches the reader
  /// explicitly.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetMapGuardianDailyRewardInfoResponse")]
  public class GetMapGuardianDailyRewardInfoResponse : global::ProtoBuf.IExtensible {
    private bool _has_daily_reward;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"has_daily_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_daily_reward {
      get {return _has_daily_reward;}
      set {_has_daily_reward = value;}
    }
    private int _daily_reward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"daily_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_reward {
      get {return _daily_reward;}
      set {_daily_reward = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetMapGuardianInfoRequest")]
  public class GetMapGuardianInfoRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// A required nested guardian_info plus an optional assist_count that is left off at 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetMapGuardianInfoResponse")]
  public class GetMapGuardianInfoResponse : global::ProtoBuf.IExtensible {
    private MapGuardianInfoDto _guardian_info;
    /// <summary>
    /// Required nested message, written as a length-prefixed block whose length is the size of the
    /// encoded MapGuardianInfoDto.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guardian_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MapGuardianInfoDto guardian_info {
      get {return _guardian_info;}
      set {_guardian_info = value;}
    }
    private int _assist_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int assist_count {
      get {return _assist_count;}
      set {_assist_count = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Identifies the guardian by the required guardianCfgId. The Name string in the attribute does
  /// not appear in the binary encoding, which uses only the tag.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetSpecificGuardianInfoRequest")]
  public class GetSpecificGuardianInfoRequest : global::ProtoBuf.IExtensible {
    private int _guardianCfgId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guardianCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guardianCfgId {
      get {return _guardianCfgId;}
      set {_guardianCfgId = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Same shape as GetMapGuardianInfoResponse, but holding a single MapGuardianDto instead of a
  /// MapGuardianInfoDto.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetSpecificGuardianInfoResponse")]
  public class GetSpecificGuardianInfoResponse : global::ProtoBuf.IExtensible {
    private MapGuardianDto _guardian;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guardian", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MapGuardianDto guardian {
      get {return _guardian;}
      set {_guardian = value;}
    }
    private int _assist_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int assist_count {
      get {return _assist_count;}
      set {_assist_count = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// operate_type and difficulty are required, while map_guardian_id at tag 2, between them, is
  /// optional, so a map_guardian_id of 0 is never sent.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"OperateTeamGuardianRequest")]
  public class OperateTeamGuardianRequest : global::ProtoBuf.IExtensible {
    private int _operate_type;
    /// <summary>
    /// A plain int with no enum behind it, so any int value passes through the contract unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operate_type {
      get {return _operate_type;}
      set {_operate_type = value;}
    }
    private int _map_guardian_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_guardian_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_guardian_id {
      get {return _map_guardian_id;}
      set {_map_guardian_id = value;}
    }
    private int _difficulty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty {
      get {return _difficulty;}
      set {_difficulty = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"OperateTeamGuardianResponse")]
  public class OperateTeamGuardianResponse : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Mirrors tags 1 and 2 of OperateTeamGuardianRequest, adds an optional player_id at 3 and a list
  /// of TeamGuardianStateDto at 4, and moves the required difficulty to tag 5.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SyncOperateTeamGuardianPush")]
  public class SyncOperateTeamGuardianPush : global::ProtoBuf.IExtensible {
    private int _operate_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operate_type {
      get {return _operate_type;}
      set {_operate_type = value;}
    }
    private int _map_guardian_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_guardian_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_guardian_id {
      get {return _map_guardian_id;}
      set {_map_guardian_id = value;}
    }
    private int _player_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_id {
      get {return _player_id;}
      set {_player_id = value;}
    }
    /// <summary>
    /// Each TeamGuardianStateDto is appended in arrival order. An empty list writes nothing, and
    /// merging into a used instance keeps earlier states.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamGuardianStateDto> _state = new global::System.Collections.Generic.List<TeamGuardianStateDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamGuardianStateDto> state {
      get { return _state; }
    }
  
    private int _difficulty;
    /// <summary>
    /// Declared after the list but required. protobuf-net writes members in ascending tag order, so
    /// difficulty follows the state entries on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty {
      get {return _difficulty;}
      set {_difficulty = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Both cfg_id and count are required and always written. count is a plain int, so the contract
  /// itself permits 0 or negative values, which encode as one byte and ten bytes of varint
  /// respectively.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"BuyFromMarketRequest")]
  public class BuyFromMarketRequest : global::ProtoBuf.IExtensible {
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id {
      get {return _cfg_id;}
      set {_cfg_id = value;}
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get {return _count;}
      set {_count = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"BuyFromMarketResponse")]
  public class BuyFromMarketResponse : global::ProtoBuf.IExtensible {
    private BuyFromMarketResult _result;
    /// <summary>
    /// A required BuyFromMarketResult enum, so even the enum's zero value is written explicitly
    /// rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BuyFromMarketResult result {
      get {return _result;}
      set {_result = value;}
    }
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// A member-less market query that encodes to zero bytes; only its type identifies it.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GetMarketInfoRequest")]
  public class GetMarketInfoRequest : global::ProtoBuf.IExtensible {
  
    #region IExtensible
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
