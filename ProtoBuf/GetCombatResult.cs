/*
 * Defines protobuf-net message contracts for combat: a result response, state and resume
 * exchanges, barrage text sent and pushed, start-combat signals, and a per-round push that carries
 * a skill emitter with its targets and buffs. Every class only holds data. Each property maps to
 * one numbered protobuf field, and protobuf-net does all encoding and decoding by reading the
 * ProtoContract and ProtoMember attributes. Messages nest by reference: BarrageDto sits inside
 * both SendBarrageRequest and SendBarragePush, and SkillEmitter sits inside StartRoundPush. Each
 * class implements IExtensible, so fields it does not declare are kept through a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{

    /// <summary>
    /// Holds a required combat_type plus one optional sub-result per kind of combat. Nothing here
    /// ties combat_type to which sub-result is filled in, so any number of them can be non-null at
    /// once, and readers must check for null. Tags run 1 and then 3 to 18. A peer that sends tag 2
    /// has its value kept in the extension object, not in any property.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GetCombatResultResponse")]
    public class GetCombatResultResponse : IExtensible
    {
        public GetCombatResultResponse() {}
        
        /// <summary>
        /// The enum is written as a plain varint because of TwosComplement. A negative enum value
        /// would take ten bytes on the wire, while small non-negative values take one.
        /// </summary>
        private CombatType _combat_type;
        /// <summary>
        /// IsRequired makes protobuf-net write this field on every serialization, even when it
        /// holds the enum's zero value. Optional fields at their default are left out instead.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"combat_type", DataFormat = DataFormat.TwosComplement)]
        public CombatType combat_type
        {
            get { return _combat_type; }
            set { _combat_type = value; }
        }
        private ChapterLevelCombatResultDto _chapter_level_combat_result;
        /// <summary>
        /// Tags, not C# names, identify fields on the wire. The property can be renamed freely, but
        /// changing the number 3 breaks every peer that still uses it. The Name string only affects
        /// generated schema text.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"chapter_level_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ChapterLevelCombatResultDto chapter_level_combat_result
        {
            get { return _chapter_level_combat_result; }
            set { _chapter_level_combat_result = value; }
        }
        private MapGuardianCombatResultDto _map_guardian_combat_result;
        [ProtoMember(4, IsRequired = false, Name=@"map_guardian_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapGuardianCombatResultDto map_guardian_combat_result
        {
            get { return _map_guardian_combat_result; }
            set { _map_guardian_combat_result = value; }
        }
        private MapExplorationCombatResultDto _map_exploration_combat_result;
        [ProtoMember(5, IsRequired = false, Name=@"map_exploration_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapExplorationCombatResultDto map_exploration_combat_result
        {
            get { return _map_exploration_combat_result; }
            set { _map_exploration_combat_result = value; }
        }
        private WorldBossCombatResultDto _world_boss_combat_result;
        [ProtoMember(6, IsRequired = false, Name=@"world_boss_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public WorldBossCombatResultDto world_boss_combat_result
        {
            get { return _world_boss_combat_result; }
            set { _world_boss_combat_result = value; }
        }
        private DefaultCombatResultDto _default_combat_result;
        [ProtoMember(7, IsRequired = false, Name=@"default_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public DefaultCombatResultDto default_combat_result
        {
            get { return _default_combat_result; }
            set { _default_combat_result = value; }
        }
        private ActivityCombatResultDto _activity_combat_result;
        [ProtoMember(8, IsRequired = false, Name=@"activity_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ActivityCombatResultDto activity_combat_result
        {
            get { return _activity_combat_result; }
            set { _activity_combat_result = value; }
        }
        /// <summary>
        /// With DefaultValue(0) and IsRequired false, a value of 0 is not written. On the receiving
        /// side, 0 and "never sent" therefore look the same.
        /// </summary>
        private int _guild_team_reward;
        [ProtoMember(9, IsRequired = false, Name=@"guild_team_reward", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int guild_team_reward
        {
            get { return _guild_team_reward; }
            set { _guild_team_reward = value; }
        }
        private RealPVPCombatResultDto _real_pvp_combat_result;
        [ProtoMember(10, IsRequired = false, Name=@"real_pvp_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public RealPVPCombatResultDto real_pvp_combat_result
        {
            get { return _real_pvp_combat_result; }
            set { _real_pvp_combat_result = value; }
        }
        /// <summary>
        /// The explicit default(bool) initializer matches what the field would hold anyway. false
        /// is never written, so an absent field reads back as false.
        /// </summary>
        private bool _auxiliary_pet_reward = default(bool);
        [ProtoMember(11, IsRequired = false, Name=@"auxiliary_pet_reward", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool auxiliary_pet_reward
        {
            get { return _auxiliary_pet_reward; }
            set { _auxiliary_pet_reward = value; }
        }
        private LadderCombatResultDto _ladder_combat_result;
        [ProtoMember(12, IsRequired = false, Name=@"ladder_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public LadderCombatResultDto ladder_combat_result
        {
            get { return _ladder_combat_result; }
            set { _ladder_combat_result = value; }
        }
        private CityRuinsCombatResultDto _city_ruins_result;
        [ProtoMember(13, IsRequired = false, Name=@"city_ruins_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public CityRuinsCombatResultDto city_ruins_result
        {
            get { return _city_ruins_result; }
            set { _city_ruins_result = value; }
        }
        private VirtualCombatResultDto _virtual_battle_result;
        [ProtoMember(14, IsRequired = false, Name=@"virtual_battle_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public VirtualCombatResultDto virtual_battle_result
        {
            get { return _virtual_battle_result; }
            set { _virtual_battle_result = value; }
        }
        private GuildFightCombatResultDto _guild_fight_result;
        [ProtoMember(15, IsRequired = false, Name=@"guild_fight_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public GuildFightCombatResultDto guild_fight_result
        {
            get { return _guild_fight_result; }
            set { _guild_fight_result = value; }
        }
        private MonsterNianCombatResultDto _monster_nian_result;
        [ProtoMember(16, IsRequired = false, Name=@"monster_nian_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MonsterNianCombatResultDto monster_nian_result
        {
            get { return _monster_nian_result; }
            set { _monster_nian_result = value; }
        }
        private EternalCombatResultDto _eternal_combat_result;
        /// <summary>
        /// Only the formatting differs from the other members here. The contract works the same
        /// way: tag 17, optional, null by default and then skipped.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"eternal_combat_result", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public EternalCombatResultDto eternal_combat_result {
            get { return _eternal_combat_result; }
            set { _eternal_combat_result = value; }
        }

        /// <summary>
        /// The list is readonly and exposed without a setter. Callers add items to it instead of
        /// replacing it, and protobuf-net fills it in place. Deserializing into an instance that
        /// already has items appends to them rather than clearing. An empty list writes no bytes,
        /// so an empty list and an absent one cannot be told apart.
        /// </summary>
        private readonly List<FriendRelationScoreDto> _relation_score = new List<FriendRelationScoreDto>();
        [ProtoMember(18, Name = @"relation_score", DataFormat = DataFormat.Default)]
        public List<FriendRelationScoreDto> relation_score
        {
            get { return _relation_score; }
        }

        /// <summary>
        /// Stays null until protobuf-net meets a field this class does not declare, or until it
        /// asks with createIfMissing true. Extensible.GetExtensionObject then creates it through
        /// the ref and stores it here, so later calls reuse the same object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Has no members, so it serializes to an empty payload. Its type alone tells the other side
    /// what is wanted.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCombatStateRequest")]
    public class GetCombatStateRequest : IExtensible
    {
        public GetCombatStateRequest() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"GetCombatStateResponse")]
    public class GetCombatStateResponse : IExtensible
    {
        public GetCombatStateResponse() {}
        
        /// <summary>
        /// Same read-only list pattern as relation_score. It starts empty on each new instance, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly List<CombaterStateDto> _combater_state = new List<CombaterStateDto>();
        [ProtoMember(1, Name = @"combater_state", DataFormat = DataFormat.Default)]
        public List<CombaterStateDto> combater_state
        {
            get { return _combater_state; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"ResumeCombatRequest")]
    public class ResumeCombatRequest : IExtensible
    {
        public ResumeCombatRequest() {}
        
        /// <summary>
        /// Both fields are required ints, so they are written even when zero. A sender therefore
        /// always transmits stage and join_combat_type, including a stage of 0.
        /// </summary>
        private int _stage;
        [ProtoMember(1, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        /// <summary>
        /// Declared as a plain int rather than an enum. Any integer passes through unchecked, and
        /// negative values cost ten bytes because of TwosComplement.
        /// </summary>
        private int _join_combat_type;
        [ProtoMember(2, IsRequired = true, Name=@"join_combat_type", DataFormat = DataFormat.TwosComplement)]
        public int join_combat_type
        {
            get { return _join_combat_type; }
            set { _join_combat_type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"ResumeCombatResponse")]
    public class ResumeCombatResponse : IExtensible
    {
        public ResumeCombatResponse() {}
        
        /// <summary>
        /// result is the one required member. The optional ints after it drop out of the message
        /// when they are 0, so reading 0 there may mean the sender simply left them unset.
        /// </summary>
        private ResumeCombatResultType _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public ResumeCombatResultType result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Uses the same readonly list pattern and the same element type as
        /// GetCombatStateResponse.combater_state, so code that reads one can read the other.
        /// </summary>
        private readonly List<CombaterStateDto> _combater_state = new List<CombaterStateDto>();
        [ProtoMember(2, Name = @"combater_state", DataFormat = DataFormat.Default)]
        public List<CombaterStateDto> combater_state
        {
            get { return _combater_state; }
        }
        private int _current_stage;
        [ProtoMember(3, IsRequired = false, Name=@"current_stage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int current_stage
        {
            get { return _current_stage; }
            set { _current_stage = value; }
        }
        /// <summary>
        /// Optional with default 0, so a countdown of exactly 0 is never sent. The receiver sees
        /// the initial 0 instead, which gives the same value.
        /// </summary>
        private int _countdown_time;
        [ProtoMember(4, IsRequired = false, Name=@"countdown_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int countdown_time
        {
            get { return _countdown_time; }
            set { _countdown_time = value; }
        }
        private int _combat_cfg_id;
        [ProtoMember(5, IsRequired = false, Name=@"combat_cfg_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int combat_cfg_id
        {
            get { return _combat_cfg_id; }
            set { _combat_cfg_id = value; }
        }
        /// <summary>
        /// Optional sub-message that stays null unless the sender sets it, so readers must check
        /// for null before use.
        /// </summary>
        private CombatTeamDto _guest_team;
        [ProtoMember(6, IsRequired = false, Name=@"guest_team", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public CombatTeamDto guest_team
        {
            get { return _guest_team; }
            set { _guest_team = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"SendBarrageRequest")]
    public class SendBarrageRequest : IExtensible
    {
        public SendBarrageRequest() {}
        
        /// <summary>
        /// Marked required but a reference type. The barrage must be set before serializing for the
        /// message to carry its payload, because protobuf-net has nothing to write for a null
        /// reference.
        /// </summary>
        private BarrageDto _barrage;
        [ProtoMember(1, IsRequired = true, Name=@"barrage", DataFormat = DataFormat.Default)]
        public BarrageDto barrage
        {
            get { return _barrage; }
            set { _barrage = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Empty body. Only the message type carries meaning, as with the other member-less classes
    /// here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendBarrageResponse")]
    public class SendBarrageResponse : IExtensible
    {
        public SendBarrageResponse() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Its field layout matches SendBarrageRequest (tag 1, required BarrageDto), so the same
    /// BarrageDto instance can be placed in either message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendBarragePush")]
    public class SendBarragePush : IExtensible
    {
        public SendBarragePush() {}
        
        private BarrageDto _barrage;
        [ProtoMember(1, IsRequired = true, Name = @"barrage", DataFormat = DataFormat.Default)]
        public BarrageDto barrage
        {
            get { return _barrage; }
            set { _barrage = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Nested inside SendBarrageRequest and SendBarragePush. Both of its fields are required, so a
    /// serialized barrage always carries text and color_id, even a color_id of 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BarrageDto")]
    public class BarrageDto : IExtensible
    {
        public BarrageDto() {}
        
        /// <summary>
        /// Strings go on the wire as UTF-8 bytes with a length prefix. An empty string is still
        /// written because the field is required. A null string produces no field.
        /// </summary>
        private string _text;
        [ProtoMember(1, IsRequired = true, Name=@"text", DataFormat = DataFormat.Default)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        /// <summary>
        /// Plain varint int. It is written even when 0 because it is required.
        /// </summary>
        private int _color_id;
        [ProtoMember(2, IsRequired = true, Name=@"color_id", DataFormat = DataFormat.TwosComplement)]
        public int color_id
        {
            get { return _color_id; }
            set { _color_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// StartCombatRequest, StartCombatResponse and TeamStartCombatPush all have no fields. Each one
    /// serializes to zero bytes, and only the message type tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StartCombatRequest")]
    public class StartCombatRequest : IExtensible
    {
        public StartCombatRequest() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"StartCombatResponse")]
    public class StartCombatResponse : IExtensible
    {
        public StartCombatResponse() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"TeamStartCombatPush")]
    public class TeamStartCombatPush : IExtensible
    {
        public TeamStartCombatPush() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The round push bundles one required SkillEmitter with four repeated lists and an optional
    /// round_id. Tags go 1 to 5 and then 7, so a peer's tag 6 would land in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StartRoundPush")]
    public class StartRoundPush : IExtensible
    {
        public StartRoundPush() {}

        /// <summary>
        /// Required reference member. It must be non-null before serializing for the emitter to be
        /// sent.
        /// </summary>
        private SkillEmitter _skill_emitter;
        [ProtoMember(1, IsRequired = true, Name=@"skill_emitter", DataFormat = DataFormat.Default)]
        public SkillEmitter skill_emitter
        {
            get { return _skill_emitter; }
            set { _skill_emitter = value; }
        }
        /// <summary>
        /// skill_target and buff_target are filled in place like every repeated member here. A new
        /// push starts with both lists empty.
        /// </summary>
        private readonly List<SkillTarget> _skill_target = new List<SkillTarget>();
        [ProtoMember(2, Name = @"skill_target", DataFormat = DataFormat.Default)]
        public List<SkillTarget> skill_target
        {
            get { return _skill_target; }
        }

        private readonly List<BuffTarget> _buff_target = new List<BuffTarget>();
        [ProtoMember(3, Name = @"buff_target", DataFormat = DataFormat.Default)]
        public List<BuffTarget> buff_target
        {
            get { return _buff_target; }
        }

        /// <summary>
        /// Optional with default 0. A round_id of 0 is not sent, and the receiver reads the initial
        /// 0.
        /// </summary>
        private int _round_id;
        [ProtoMember(4, IsRequired = false, Name=@"round_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int round_id
        {
            get { return _round_id; }
            set { _round_id = value; }
        }
        private readonly List<DeathSummonCombaterDto> _death_summon_combater = new List<DeathSummonCombaterDto>();
        [ProtoMember(5, Name = @"death_summon_combater", DataFormat = DataFormat.Default)]
        public List<DeathSummonCombaterDto> death_summon_combater
        {
            get { return _death_summon_combater; }
        }

        /// <summary>
        /// Tag 7 follows tag 5 in this class. Adding a new member must pick a number not used here,
        /// and not one a peer already sends with another meaning.
        /// </summary>
        private readonly List<CombaterInfo> _sync_combater = new List<CombaterInfo>();
        [ProtoMember(7, Name = @"sync_combater", DataFormat = DataFormat.Default)]
        public List<CombaterInfo> sync_combater
        {
            get { return _sync_combater; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Describes one emitter's action within a round. is_beast, position_id, skill_id, skill_type
    /// and energy_cost are required and are always written. The other fields are optional and drop
    /// out of the message at 0, false or null. Tags 2 and 12 are not used by this class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillEmitter")]
    public class SkillEmitter : IExtensible
    {
        public SkillEmitter() {}
        
        private bool _is_beast;
        [ProtoMember(1, IsRequired = true, Name=@"is_beast", DataFormat = DataFormat.Default)]
        public bool is_beast
        {
            get { return _is_beast; }
            set { _is_beast = value; }
        }
        private int _position_id;
        /// <summary>
        /// Required, so it is written even when 0. A position of 0 is therefore sent explicitly
        /// rather than left out.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"position_id", DataFormat = DataFormat.TwosComplement)]
        public int position_id
        {
            get { return _position_id; }
            set { _position_id = value; }
        }
        private int _skill_id;
        [ProtoMember(4, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
        public int skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private SkillEmitPriorityType _skill_type;
        [ProtoMember(5, IsRequired = true, Name=@"skill_type", DataFormat = DataFormat.TwosComplement)]
        public SkillEmitPriorityType skill_type
        {
            get { return _skill_type; }
            set { _skill_type = value; }
        }
        private int _energy_cost;
        /// <summary>
        /// ZigZag changes how the varint is built, so negative values stay short. For example, -1
        /// becomes 1 and takes one byte, where TwosComplement would use ten. The sender and
        /// receiver must both use ZigZag for tag 6, or the value decodes wrong.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"energy_cost", DataFormat = DataFormat.ZigZag)]
        public int energy_cost
        {
            get { return _energy_cost; }
            set { _energy_cost = value; }
        }
        /// <summary>
        /// tolerance_value through multi_stage_boss_index are optional ints with default 0. Any
        /// that stay 0 are left out of the message, which keeps the typical push small.
        /// </summary>
        private int _tolerance_value;
        [ProtoMember(7, IsRequired = false, Name=@"tolerance_value", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tolerance_value
        {
            get { return _tolerance_value; }
            set { _tolerance_value = value; }
        }
        private int _tolerance_buff_id;
        [ProtoMember(8, IsRequired = false, Name=@"tolerance_buff_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tolerance_buff_id
        {
            get { return _tolerance_buff_id; }
            set { _tolerance_buff_id = value; }
        }
        private int _bounced_damage;
        [ProtoMember(9, IsRequired = false, Name=@"bounced_damage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int bounced_damage
        {
            get { return _bounced_damage; }
            set { _bounced_damage = value; }
        }
        private int _single_sucked_hp;
        [ProtoMember(10, IsRequired = false, Name=@"single_sucked_hp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int single_sucked_hp
        {
            get { return _single_sucked_hp; }
            set { _single_sucked_hp = value; }
        }
        private int _control_enemy_buff_id;
        [ProtoMember(11, IsRequired = false, Name=@"control_enemy_buff_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int control_enemy_buff_id
        {
            get { return _control_enemy_buff_id; }
            set { _control_enemy_buff_id = value; }
        }
        private int _cfg_id;
        [ProtoMember(13, IsRequired = false, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }
        private int _combater_type;
        [ProtoMember(14, IsRequired = false, Name=@"combater_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int combater_type
        {
            get { return _combater_type; }
            set { _combater_type = value; }
        }
        private int _trigger_add_crit_when_miss_buff_id;
        [ProtoMember(15, IsRequired = false, Name=@"trigger_add_crit_when_miss_buff_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int trigger_add_crit_when_miss_buff_id
        {
            get { return _trigger_add_crit_when_miss_buff_id; }
            set { _trigger_add_crit_when_miss_buff_id = value; }
        }
        private int _trigger_ignore_cd_buff_id;
        [ProtoMember(16, IsRequired = false, Name=@"trigger_ignore_cd_buff_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int trigger_ignore_cd_buff_id
        {
            get { return _trigger_ignore_cd_buff_id; }
            set { _trigger_ignore_cd_buff_id = value; }
        }
        /// <summary>
        /// Optional sub-message that is null unless the sender sets it. Readers check for null
        /// before reading its fields.
        /// </summary>
        private TeammateBeKilledDto _trigger_teammate_be_killed_buff;
        [ProtoMember(17, IsRequired = false, Name=@"trigger_teammate_be_killed_buff", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TeammateBeKilledDto trigger_teammate_be_killed_buff
        {
            get { return _trigger_teammate_be_killed_buff; }
            set { _trigger_teammate_be_killed_buff = value; }
        }
        /// <summary>
        /// Same optional pattern as trigger_teammate_be_killed_buff: null means the field was not
        /// sent.
        /// </summary>
        private SecondSkillDto _emit_second_skill_buff;
        [ProtoMember(18, IsRequired = false, Name=@"emit_second_skill_buff", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public SecondSkillDto emit_second_skill_buff
        {
            get { return _emit_second_skill_buff; }
            set { _emit_second_skill_buff = value; }
        }
        private int _multi_stage_boss_index;
        [ProtoMember(19, IsRequired = false, Name=@"multi_stage_boss_index", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int multi_stage_boss_index
        {
            get { return _multi_stage_boss_index; }
            set { _multi_stage_boss_index = value; }
        }
        /// <summary>
        /// host_anger and guest_anger use TwosComplement. A negative value still round-trips, but
        /// it costs ten bytes, unlike energy_cost, which uses ZigZag.
        /// </summary>
        private int _host_anger;
        [ProtoMember(20, IsRequired = false, Name=@"host_anger", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int host_anger
        {
            get { return _host_anger; }
            set { _host_anger = value; }
        }
        private int _guest_anger;
        [ProtoMember(21, IsRequired = false, Name=@"guest_anger", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int guest_anger
        {
            get { return _guest_anger; }
            set { _guest_anger = value; }
        }
        /// <summary>
        /// A repeated int without IsPacked, so protobuf-net writes a separate tag and varint for
        /// each element. Three ids cost three tag bytes plus three values. The list is readonly and
        /// fills in place like the other repeated members.
        /// </summary>
        private readonly List<int> _add_energy_position_id = new List<int>();
        [ProtoMember(22, Name = @"add_energy_position_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> add_energy_position_id
        {
            get { return _add_energy_position_id; }
        }
        private int _trigger_hit_other_add_energy_value;
        [ProtoMember(23, IsRequired = false, Name=@"trigger_hit_other_add_energy_value", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int trigger_hit_other_add_energy_value
        {
            get { return _trigger_hit_other_add_energy_value; }
            set { _trigger_hit_other_add_energy_value = value; }
        }
        /// <summary>
        /// add_attack_count and add_crit_count are optional. A count of 0 is not sent and reads
        /// back as 0.
        /// </summary>
        private int _add_attack_count;
        [ProtoMember(24, IsRequired = false, Name=@"add_attack_count", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int add_attack_count
        {
            get { return _add_attack_count; }
            set { _add_attack_count = value; }
        }
        private int _trigger_add_damage_when_kill_buff_id;
        [ProtoMember(25, IsRequired = false, Name=@"trigger_add_damage_when_kill_buff_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int trigger_add_damage_when_kill_buff_id
        {
            get { return _trigger_add_damage_when_kill_buff_id; }
            set { _trigger_add_damage_when_kill_buff_id = value; }
        }
        private int _add_crit_count;
        [ProtoMember(26, IsRequired = false, Name=@"add_crit_count", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int add_crit_count
        {
            get { return _add_crit_count; }
            set { _add_crit_count = value; }
        }
        /// <summary>
        /// DefaultValue((bool)false) equals default(bool), so false is skipped on the wire and only
        /// true is transmitted.
        /// </summary>
        private bool _run_away;
        [ProtoMember(27, IsRequired = false, Name=@"run_away", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((bool)false)]
        public bool run_away
        {
            get { return _run_away; }
            set { _run_away = value; }
        }
        /// <summary>
        /// Same rule as run_away: the explicit default(bool) initializer and attribute mean only a
        /// true value reaches the wire.
        /// </summary>
        private bool _skill_cd_double = default(bool);
        [ProtoMember(28, IsRequired = false, Name=@"skill_cd_double", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool skill_cd_double
        {
            get { return _skill_cd_double; }
            set { _skill_cd_double = value; }
        }

        /// <summary>
        /// Same lazily created extension holder as the other classes. It keeps any tag this class
        /// does not declare, such as 2 or 12, so those values survive when the message is written
        /// out again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
