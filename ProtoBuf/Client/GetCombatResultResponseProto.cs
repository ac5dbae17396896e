/*
 * Defines the protobuf-net contracts for a set of combat messages: fetching a combat result and
 * combatant state, resuming a combat at a stage, sending and pushing barrage data, starting a
 * combat, and a round push that carries a SkillEmitter. Each class holds data only. Its properties
 * map to numbered protobuf fields that protobuf-net reads from the ProtoMember attributes at run
 * time, so the tag numbers and DataFormat values fix the wire layout, not the property names or
 * their order. The classes share no state. They only nest one another: BarrageDto sits in both the
 * barrage request and the barrage push, CombaterStateDto in two responses, and SkillEmitter inside
 * StartRoundPush. Every class implements IExtensible, so fields that a class does not declare are
 * kept per instance instead of being dropped.
 */
namespace ProtoBuf {
    #region Messages
    /// <summary>
    /// Only combat_type is required here. Each result DTO from tag 3 to tag 17 is a separate
    /// optional member that stays null when its field is absent, and nothing in this class ties
    /// combat_type to which of them is filled, so readers must null-check the member they use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCombatResultResponse")]
    public class GetCombatResultResponse : global::ProtoBuf.IExtensible
    {

        private CombatType _combat_type;
        /// <summary>
        /// IsRequired makes protobuf-net write this enum on every serialization, even when it holds
        /// the enum's zero value, encoded as a varint of its underlying integer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CombatType combat_type
        {
            get { return _combat_type; }
            set { _combat_type = value; }
        }

        /// <summary>
        /// Tags here start at 3. This class declares no field with tag 2, so a tag-2 field in
        /// incoming bytes is stored in extensionObject and written back out when the same instance
        /// is serialized again.
        /// </summary>
        private ChapterLevelCombatResultDto _chapter_level_combat_result;
        /// <summary>
        /// With DefaultValue(null), a null member is simply not written, and a message without tag
        /// 3 deserializes with this property left null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chapter_level_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChapterLevelCombatResultDto chapter_level_combat_result
        {
            get { return _chapter_level_combat_result; }
            set { _chapter_level_combat_result = value; }
        }

        /// <summary>
        /// A separate optional field (tag 4). It is encoded independently of the other result
        /// members, so setting it does not clear or replace any of them.
        /// </summary>
        private MapGuardianCombatResultDto _map_guardian_combat_result;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"map_guardian_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapGuardianCombatResultDto map_guardian_combat_result
        {
            get { return _map_guardian_combat_result; }
            set { _map_guardian_combat_result = value; }
        }

        private MapExplorationCombatResultDto _map_exploration_combat_result;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"map_exploration_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapExplorationCombatResultDto map_exploration_combat_result
        {
            get { return _map_exploration_combat_result; }
            set { _map_exploration_combat_result = value; }
        }

        private WorldBossCombatResultDto _world_boss_combat_result;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"world_boss_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldBossCombatResultDto world_boss_combat_result
        {
            get { return _world_boss_combat_result; }
            set { _world_boss_combat_result = value; }
        }

        /// <summary>
        /// Optional nested message at tag 7. Like the other result DTOs, it is length-prefixed on
        /// the wire and is null when the field is missing.
        /// </summary>
        private DefaultCombatResultDto _default_combat_result;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"default_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DefaultCombatResultDto default_combat_result
        {
            get { return _default_combat_result; }
            set { _default_combat_result = value; }
        }

        private ActivityCombatResultDto _activity_combat_result;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activity_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityCombatResultDto activity_combat_result
        {
            get { return _activity_combat_result; }
            set { _activity_combat_result = value; }
        }

        private int _guild_team_reward;
        /// <summary>
        /// Because DefaultValue is 0, a value of 0 is never written, and the receiver reads 0 for
        /// both "sent as 0" and "not sent". TwosComplement encodes negative values as 10-byte
        /// varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guild_team_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guild_team_reward
        {
            get { return _guild_team_reward; }
            set { _guild_team_reward = value; }
        }

        private RealPVPCombatResultDto _real_pvp_combat_result;
        /// <summary>
        /// Tag 10 comes right after the int at tag 9. Tag numbers are only identifiers, so mixing
        /// scalar and message fields in one sequence does not affect decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"real_pvp_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RealPVPCombatResultDto real_pvp_combat_result
        {
            get { return _real_pvp_combat_result; }
            set { _real_pvp_combat_result = value; }
        }

        private bool _auxiliary_pet_reward;
        /// <summary>
        /// A false value matches the declared default and is omitted, so only true values take
        /// space on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"auxiliary_pet_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool auxiliary_pet_reward
        {
            get { return _auxiliary_pet_reward; }
            set { _auxiliary_pet_reward = value; }
        }

        private LadderCombatResultDto _ladder_combat_result;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ladder_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LadderCombatResultDto ladder_combat_result
        {
            get { return _ladder_combat_result; }
            set { _ladder_combat_result = value; }
        }

        /// <summary>
        /// The property name ends in _result while its type ends in CombatResultDto. Serialization
        /// depends only on the tag and the Name string, so renaming the C# property leaves the wire
        /// format unchanged.
        /// </summary>
        private CityRuinsCombatResultDto _city_ruins_result;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"city_ruins_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CityRuinsCombatResultDto city_ruins_result
        {
            get { return _city_ruins_result; }
            set { _city_ruins_result = value; }
        }

        private VirtualCombatResultDto _virtual_battle_result;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"virtual_battle_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VirtualCombatResultDto virtual_battle_result
        {
            get { return _virtual_battle_result; }
            set { _virtual_battle_result = value; }
        }

        private GuildFightCombatResultDto _guild_fight_result;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"guild_fight_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildFightCombatResultDto guild_fight_result
        {
            get { return _guild_fight_result; }
            set { _guild_fight_result = value; }
        }

        private MonsterNianCombatResultDto _monster_nian_result;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"monster_nian_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MonsterNianCombatResultDto monster_nian_result
        {
            get { return _monster_nian_result; }
            set { _monster_nian_result = value; }
        }

        private EternalCombatResultDto _eternal_combat_result;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"eternal_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EternalCombatResultDto eternal_combat_result
        {
            get { return _eternal_combat_result; }
            set { _eternal_combat_result = value; }
        }

        /// <summary>
        /// This is a repeated field with no setter. protobuf-net fills it by calling Add on this
        /// list, so merging bytes into an existing instance appends to the elements already present
        /// instead of replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendRelationScoreDto> _relation_score = new global::System.Collections.Generic.List<FriendRelationScoreDto>();
        /// <summary>
        /// There is no IsRequired or DefaultValue here because repeated fields have neither. Each
        /// FriendRelationScoreDto is written as its own tag-18 length-delimited entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name=@"relation_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendRelationScoreDto> relation_score
        {
            get { return _relation_score; }
        }

        /// <summary>
        /// Created lazily. It stays null until protobuf-net meets an undeclared field or until code
        /// asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject allocates the buffer into this field on first use when
        /// createIfMissing is true, and otherwise returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields. A fresh instance therefore serializes to zero bytes, and the message
    /// type alone carries the meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCombatStateRequest")]
    public class GetCombatStateRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response's only content is a repeated list. An instance with an empty list serializes to
    /// zero bytes, the same as an empty request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCombatStateResponse")]
    public class GetCombatStateResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Read-only list filled by Add during deserialization. Callers should add to it, not
        /// replace it, since there is no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CombaterStateDto> _combater_state = new global::System.Collections.Generic.List<CombaterStateDto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"combater_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CombaterStateDto> combater_state
        {
            get { return _combater_state; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required plain ints, so both are written even when 0. join_combat_type is an
    /// int rather than an enum, so any integer value passes through without enum validation.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResumeCombatRequest")]
    public class ResumeCombatRequest : global::ProtoBuf.IExtensible
    {

        private int _stage;
        /// <summary>
        /// Required, so a stage of 0 still produces a tag-1 entry. This differs from the optional
        /// ints elsewhere in this file, where 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        private int _join_combat_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"join_combat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_combat_type
        {
            get { return _join_combat_type; }
            set { _join_combat_type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// result is the only required field. The stage, countdown and config ints default to 0 and are
    /// then omitted, and guest_team is null when absent, so callers should check result before
    /// relying on the rest.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResumeCombatResponse")]
    public class ResumeCombatResponse : global::ProtoBuf.IExtensible
    {

        private ResumeCombatResultType _result;
        /// <summary>
        /// Always written. On read, this is the field a caller can depend on being present in a
        /// well-formed response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResumeCombatResultType result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Uses the same element type as GetCombatStateResponse, but at tag 2 instead of tag 1.
        /// Bytes of one response are not interchangeable with the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CombaterStateDto> _combater_state = new global::System.Collections.Generic.List<CombaterStateDto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"combater_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CombaterStateDto> combater_state
        {
            get { return _combater_state; }
        }

        private int _current_stage;
        /// <summary>
        /// Optional with a default of 0, so current_stage == 0 is indistinguishable from a response
        /// that omitted it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_stage
        {
            get { return _current_stage; }
            set { _current_stage = value; }
        }

        private int _countdown_time;
        /// <summary>
        /// No unit is encoded here. The wire carries only the varint, and a 0 value is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"countdown_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int countdown_time
        {
            get { return _countdown_time; }
            set { _countdown_time = value; }
        }

        private int _combat_cfg_id;
        /// <summary>
        /// A 0 value is not written, so a reader cannot tell an unset config id from one that is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"combat_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int combat_cfg_id
        {
            get { return _combat_cfg_id; }
            set { _combat_cfg_id = value; }
        }

        private CombatTeamDto _guest_team;
        /// <summary>
        /// Nested message that is null unless the sender included tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guest_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CombatTeamDto guest_team
        {
            get { return _guest_team; }
            set { _guest_team = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same layout as SendBarragePush, a single required BarrageDto at tag 1, so bytes
    /// produced by one decode cleanly as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendBarrageRequest")]
    public class SendBarrageRequest : global::ProtoBuf.IExtensible
    {

        private BarrageDto _barrage;
        /// <summary>
        /// Marked required. The nested BarrageDto is written as a length-prefixed block under tag
        /// 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"barrage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BarrageDto barrage
        {
            get { return _barrage; }
            set { _barrage = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No declared fields. It serializes to zero bytes unless extension data was captured into the
    /// instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendBarrageResponse")]
    public class SendBarrageResponse : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-for-field identical to SendBarrageRequest. Only the contract name and the C# type
    /// differ.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendBarragePush")]
    public class SendBarragePush : global::ProtoBuf.IExtensible
    {

        private BarrageDto _barrage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"barrage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BarrageDto barrage
        {
            get { return _barrage; }
            set { _barrage = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so text and color_id are written even when text is empty or
    /// color_id is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BarrageDto")]
    public class BarrageDto : global::ProtoBuf.IExtensible
    {

        private string _text;
        /// <summary>
        /// Strings are written as UTF-8 bytes behind a length prefix. An empty string still
        /// produces a tag-1 entry because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _color_id;
        /// <summary>
        /// A plain int colour id. Nothing here limits its range, and negative values take 10 bytes
        /// under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"color_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int color_id
        {
            get { return _color_id; }
            set { _color_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty request contract. An instance carries no data beyond any extension fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartCombatRequest")]
    public class StartCombatRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty response contract. Decoding zero bytes yields a valid instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartCombatResponse")]
    public class StartCombatResponse : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty push contract with the same wire content as StartCombatRequest and
    /// StartCombatResponse: nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamStartCombatPush")]
    public class TeamStartCombatPush : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required SkillEmitter, three repeated lists and an optional round_id. This class
    /// declares no tag 6, so a tag-6 field in incoming data goes into extensionObject rather than
    /// being lost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartRoundPush")]
    public class StartRoundPush : global::ProtoBuf.IExtensible
    {

        private SkillEmitter _skill_emitter;
        /// <summary>
        /// Required. The whole SkillEmitter, with its own required and optional fields, is nested
        /// as one length-delimited block under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_emitter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SkillEmitter skill_emitter
        {
            get { return _skill_emitter; }
            set { _skill_emitter = value; }
        }

        /// <summary>
        /// Repeated nested messages are not packed. Each SkillTarget gets its own tag-2 header, so
        /// three targets produce three tag-2 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillTarget> _skill_target = new global::System.Collections.Generic.List<SkillTarget>();
        [global::ProtoBuf.ProtoMember(2, Name=@"skill_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillTarget> skill_target
        {
            get { return _skill_target; }
        }

        /// <summary>
        /// Read-only list decoded by appending. It stays empty, not null, when the push has no
        /// tag-3 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BuffTarget> _buff_target = new global::System.Collections.Generic.List<BuffTarget>();
        [global::ProtoBuf.ProtoMember(3, Name=@"buff_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuffTarget> buff_target
        {
            get { return _buff_target; }
        }

        private int _round_id;
        /// <summary>
        /// Optional with a default of 0, so a round_id of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"round_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round_id
        {
            get { return _round_id; }
            set { _round_id = value; }
        }

        private readonly global::System.Collections.Generic.List<DeathSummonCombaterDto> _death_summon_combater = new global::System.Collections.Generic.List<DeathSummonCombaterDto>();
        /// <summary>
        /// Repeated tag 5. Its order on the wire follows the list order, and protobuf-net restores
        /// that order when reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"death_summon_combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DeathSummonCombaterDto> death_summon_combater
        {
            get { return _death_summon_combater; }
        }

        private readonly global::System.Collections.Generic.List<CombaterInfo> _sync_combater = new global::System.Collections.Generic.List<CombaterInfo>();
        /// <summary>
        /// Tag 7 follows tag 5 in this class. Each CombaterInfo is written as a separate tag-7
        /// entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"sync_combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CombaterInfo> sync_combater
        {
            get { return _sync_combater; }
        }

        /// <summary>
        /// Per-instance holder for fields this contract does not declare, such as an incoming tag
        /// 6.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The first five fields (tags 1, 3, 4, 5 and 6) are required and always written. Every other
    /// field is optional and omitted at its default. No field is declared with tag 2 or 12, so
    /// those tags, if received, go to extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillEmitter")]
    public class SkillEmitter : global::ProtoBuf.IExtensible
    {

        private bool _is_beast;
        /// <summary>
        /// Required bool, written even when false, unlike the optional bools at tags 27 and 28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_beast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_beast
        {
            get { return _is_beast; }
            set { _is_beast = value; }
        }

        private int _position_id;
        /// <summary>
        /// Required. Tag 3 follows tag 1 directly, and protobuf-net matches by tag number, so the
        /// gap has no effect on decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position_id
        {
            get { return _position_id; }
            set { _position_id = value; }
        }

        private int _skill_id;
        /// <summary>
        /// Required int, written as a varint even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }

        private SkillEmitPriorityType _skill_type;
        /// <summary>
        /// Required enum, written as the varint of its underlying integer value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SkillEmitPriorityType skill_type
        {
            get { return _skill_type; }
            set { _skill_type = value; }
        }

        private int _energy_cost;
        /// <summary>
        /// This is the only field in this file using ZigZag. Under ZigZag, -1 encodes as 1 and 1 as
        /// 2, each in one byte, while TwosComplement would spend 10 bytes on -1. Both ends must
        /// agree on this format: a ZigZag byte 1 read as TwosComplement decodes as 1, not -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"energy_cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int energy_cost
        {
            get { return _energy_cost; }
            set { _energy_cost = value; }
        }

        private int _tolerance_value;
        /// <summary>
        /// From here on, the int fields are optional and default to 0. A 0 value is not written, so
        /// 0 and absent read the same on the receiving side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tolerance_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tolerance_value
        {
            get { return _tolerance_value; }
            set { _tolerance_value = value; }
        }

        private int _tolerance_buff_id;
        /// <summary>
        /// An optional id. A reader sees 0 both when the sender set 0 and when it omitted the
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tolerance_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tolerance_buff_id
        {
            get { return _tolerance_buff_id; }
            set { _tolerance_buff_id = value; }
        }

        private int _bounced_damage;
        /// <summary>
        /// Plain TwosComplement, not ZigZag, so a negative value here costs 10 bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bounced_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bounced_damage
        {
            get { return _bounced_damage; }
            set { _bounced_damage = value; }
        }

        private int _single_sucked_hp;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"single_sucked_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int single_sucked_hp
        {
            get { return _single_sucked_hp; }
            set { _single_sucked_hp = value; }
        }

        private int _control_enemy_buff_id;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"control_enemy_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int control_enemy_buff_id
        {
            get { return _control_enemy_buff_id; }
            set { _control_enemy_buff_id = value; }
        }

        private int _cfg_id;
        /// <summary>
        /// Tag 13 follows tag 11. There is no declared tag-12 member, so tag-12 data is kept only
        /// in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }

        private int _combater_type;
        /// <summary>
        /// An int rather than an enum, so the wire value is passed through without enum checks.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"combater_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int combater_type
        {
            get { return _combater_type; }
            set { _combater_type = value; }
        }

        private int _trigger_add_crit_when_miss_buff_id;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"trigger_add_crit_when_miss_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int trigger_add_crit_when_miss_buff_id
        {
            get { return _trigger_add_crit_when_miss_buff_id; }
            set { _trigger_add_crit_when_miss_buff_id = value; }
        }

        private int _trigger_ignore_cd_buff_id;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"trigger_ignore_cd_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int trigger_ignore_cd_buff_id
        {
            get { return _trigger_ignore_cd_buff_id; }
            set { _trigger_ignore_cd_buff_id = value; }
        }

        private TeammateBeKilledDto _trigger_teammate_be_killed_buff;
        /// <summary>
        /// Nested message that defaults to null and is left null unless tag 17 is present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"trigger_teammate_be_killed_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeammateBeKilledDto trigger_teammate_be_killed_buff
        {
            get { return _trigger_teammate_be_killed_buff; }
            set { _trigger_teammate_be_killed_buff = value; }
        }

        private SecondSkillDto _emit_second_skill_buff;
        /// <summary>
        /// Optional nested message at tag 18, null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"emit_second_skill_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SecondSkillDto emit_second_skill_buff
        {
            get { return _emit_second_skill_buff; }
            set { _emit_second_skill_buff = value; }
        }

        private int _multi_stage_boss_index;
        /// <summary>
        /// Optional int. An index of 0 is omitted and reads back as 0, so 0 cannot be told apart
        /// from "not sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"multi_stage_boss_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int multi_stage_boss_index
        {
            get { return _multi_stage_boss_index; }
            set { _multi_stage_boss_index = value; }
        }

        private int _host_anger;
        /// <summary>
        /// host_anger and guest_anger are separate optional ints at tags 20 and 21. Each is omitted
        /// independently when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"host_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int host_anger
        {
            get { return _host_anger; }
            set { _host_anger = value; }
        }

        private int _guest_anger;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"guest_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guest_anger
        {
            get { return _guest_anger; }
            set { _guest_anger = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _add_energy_position_id = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Repeated int without IsPacked, so each element is written as its own tag-22 varint. For
        /// example, [3, 5] produces two tag-22 entries, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, Name=@"add_energy_position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> add_energy_position_id
        {
            get { return _add_energy_position_id; }
        }

        private int _trigger_hit_other_add_energy_value;
        /// <summary>
        /// Optional. A 0 value is omitted like the other defaulted ints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"trigger_hit_other_add_energy_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int trigger_hit_other_add_energy_value
        {
            get { return _trigger_hit_other_add_energy_value; }
            set { _trigger_hit_other_add_energy_value = value; }
        }

        private int _add_attack_count;
        /// <summary>
        /// TwosComplement optional count. Negative counts are allowed by the type and cost 10
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"add_attack_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_attack_count
        {
            get { return _add_attack_count; }
            set { _add_attack_count = value; }
        }

        private int _trigger_add_damage_when_kill_buff_id;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"trigger_add_damage_when_kill_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int trigger_add_damage_when_kill_buff_id
        {
            get { return _trigger_add_damage_when_kill_buff_id; }
            set { _trigger_add_damage_when_kill_buff_id = value; }
        }

        private int _add_crit_count;
        /// <summary>
        /// Optional count that is omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"add_crit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_crit_count
        {
            get { return _add_crit_count; }
            set { _add_crit_count = value; }
        }

        private bool _run_away;
        /// <summary>
        /// Optional bool with a default of false. Only true is written to the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"run_away", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool run_away
        {
            get { return _run_away; }
            set { _run_away = value; }
        }

        private bool _skill_cd_double;
        /// <summary>
        /// Same rule as run_away: false is omitted and reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"skill_cd_double", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool skill_cd_double
        {
            get { return _skill_cd_double; }
            set { _skill_cd_double = value; }
        }

        /// <summary>
        /// Holds unknown fields, for example the undeclared tags 2 and 12, so they survive a decode
        /// followed by an encode of the same instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
