/*
 * Declares protobuf-net message contracts for welfare boxes and drops, fashion items, formations,
 * friends and a set of guild records. On the wire, each property is identified by its ProtoMember
 * tag number, not by its name or position. IsRequired or DefaultValue decides whether a zero,
 * false or null value is written at all. Guild messages nest: GuildDto and NotFinishedGuildDto
 * embed GuildBasicInfoDto, GuildDto lists GuildMemberBasicDto and holds a GuildMemberDto that
 * wraps one too, and GuildEventDto adds optional payloads beside its type. Each class implements
 * IExtensible, so fields under tags it does not declare survive a read and re-write.
 */
namespace ProtoBuf
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    /// <summary>
    /// Two always-written ints, a repeated int list and one optional int. Tag 3 is not declared
    /// here. A tag-3 value that arrives is kept in the extension store rather than lost.
    /// Renumbering any ProtoMember would stop this class from matching the peer's encoding, because
    /// the wire carries only numbers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FallenWelfareBoxDto")]
    public class FallenWelfareBoxDto : IExtensible
    {
        /// <summary>
        /// IsRequired=true means the value is written even when it is 0, unlike the optional
        /// members guarded by DefaultValue. Example: typeid 300 encodes as key byte 0x08 (tag 1,
        /// varint), then 0xAC 0x02, three bytes in all.
        /// </summary>
        private int _typeid;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small positive values stay short, but
        /// any negative value, such as -1, takes ten bytes. Changing the format to ZigZag would
        /// change the bytes the peer must decode.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"typeid", DataFormat=DataFormat.TwosComplement)]
        public int typeid
        {
            get { return _typeid; }
            set { _typeid = value; }
        }
        private int _position;
        [ProtoMember(2, IsRequired=true, Name=@"position", DataFormat=DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so it is empty rather than null
        /// when tag 4 is absent. protobuf-net adds elements to this same instance, so reading into
        /// an object that already holds ids appends to them. The member is not packed, so each
        /// element gets its own key: ids 7, 8 and 9 become 0x20 0x07 0x20 0x08 0x20 0x09, six
        /// bytes.
        /// </summary>
        private readonly List<int> _player_id = new List<int>();
        [ProtoMember(4, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> player_id
        {
            get { return _player_id; }
        }

        /// <summary>
        /// Optional: a value equal to the DefaultValue of 0 is omitted on write, and a stream
        /// without tag 5 leaves the field at 0. A sent 0 and a missing field therefore read back
        /// the same. A value of 30 costs two bytes, 0x28 then 0x1E.
        /// </summary>
        private int _left_time = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"left_time", DataFormat=DataFormat.TwosComplement)]
        public int left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }
        /// <summary>
        /// Holds fields read under tags this class does not declare. GetExtensionObject allocates
        /// the store only when createIfMissing is true, so instances that never meet unknown data
        /// keep this null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference.
        /// protobuf-net uses that reference when it stores or re-emits unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Three required ints under tags 1 to 3, all written every time. Even an all-zero instance
    /// encodes to six bytes: one key byte and one 0x00 byte per field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FallenWelfareDropDto")]
    public class FallenWelfareDropDto : IExtensible
    {
        private int _typeid;
        [ProtoMember(1, IsRequired=true, Name=@"typeid", DataFormat=DataFormat.TwosComplement)]
        public int typeid
        {
            get { return _typeid; }
            set { _typeid = value; }
        }
        /// <summary>
        /// Like typeid and everynum, this is written even when 0, so the receiver always finds tag
        /// 2 in the stream.
        /// </summary>
        private int _num;
        [ProtoMember(2, IsRequired=true, Name=@"num", DataFormat=DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _everynum;
        [ProtoMember(3, IsRequired=true, Name=@"everynum", DataFormat=DataFormat.TwosComplement)]
        public int everynum
        {
            get { return _everynum; }
            set { _everynum = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two required ints followed by three optional ones that share the zero-default rule. An item
    /// whose use_state, expiration_time and expiration_type are all 0 goes out as just its first
    /// two fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FashionDto")]
    public class FashionDto : IExtensible
    {
        private int _fashion_id;
        [ProtoMember(1, IsRequired=true, Name=@"fashion_id", DataFormat=DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private int _fashion_cfg;
        [ProtoMember(2, IsRequired=true, Name=@"fashion_cfg", DataFormat=DataFormat.TwosComplement)]
        public int fashion_cfg
        {
            get { return _fashion_cfg; }
            set { _fashion_cfg = value; }
        }
        private int _use_state = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"use_state", DataFormat=DataFormat.TwosComplement)]
        public int use_state
        {
            get { return _use_state; }
            set { _use_state = value; }
        }
        /// <summary>
        /// The ProtoMember and DefaultValue attributes here are listed in the opposite order from
        /// the neighbouring members. Attribute order has no effect: 0 is still the value skipped on
        /// write.
        /// </summary>
        private int _expiration_time = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"expiration_time", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expiration_time
        {
            get { return _expiration_time; }
            set { _expiration_time = value; }
        }
        private int _expiration_type = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"expiration_type", DataFormat=DataFormat.TwosComplement)]
        public int expiration_type
        {
            get { return _expiration_type; }
            set { _expiration_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs one required slot number with a repeated list of PetDto messages. Each pet is written
    /// as its own length-prefixed entry under key byte 0x12, and an empty list writes nothing for
    /// tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FormationDto")]
    public class FormationDto : IExtensible
    {
        private int _player_formation_slot;
        [ProtoMember(1, IsRequired=true, Name=@"player_formation_slot", DataFormat=DataFormat.TwosComplement)]
        public int player_formation_slot
        {
            get { return _player_formation_slot; }
            set { _player_formation_slot = value; }
        }
        /// <summary>
        /// Read-only and created up front like the other list fields, so callers never see null.
        /// Deserialization appends pets to this same instance.
        /// </summary>
        private readonly List<PetDto> _front_pet = new List<PetDto>();
        [ProtoMember(2, Name=@"front_pet", DataFormat = DataFormat.Default)]
        public List<PetDto> front_pet
        {
            get { return _front_pet; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Mixes required and optional members. player_id, name, profession and clothes_cfg_id are
    /// always written, while level, online, two_way_friends, guild_id and relation are skipped when
    /// 0 or false. Tag 7 is required even though optional tags come before it, because
    /// required-ness and tag order are independent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FriendDto")]
    public class FriendDto : IExtensible
    {
        private int _player_id;
        [ProtoMember(1, IsRequired=true, Name=@"player_id", DataFormat=DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// Strings use length-delimited encoding: key 0x12, a varint byte count, then the UTF-8
        /// bytes. A name of five UTF-8 bytes therefore takes seven bytes on the wire.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _profession;
        [ProtoMember(3, IsRequired=true, Name=@"profession", DataFormat=DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// A bool travels as varint 0 or 1, so true under tag 5 is 0x28 0x01. False equals the
        /// default and is not sent, so a false value and a missing field read back identically.
        /// </summary>
        private bool _online = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"online", DataFormat=DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }
        private bool _two_way_friends = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired = false, Name=@"two_way_friends", DataFormat=DataFormat.Default)]
        public bool two_way_friends
        {
            get { return _two_way_friends; }
            set { _two_way_friends = value; }
        }
        /// <summary>
        /// Required even though it sits among optional members, so the value goes out even when it
        /// is 0.
        /// </summary>
        private int _clothes_cfg_id;
        [ProtoMember(7, IsRequired=true, Name=@"clothes_cfg_id", DataFormat=DataFormat.TwosComplement)]
        public int clothes_cfg_id
        {
            get { return _clothes_cfg_id; }
            set { _clothes_cfg_id = value; }
        }
        /// <summary>
        /// Optional, with 0 as the skipped value; a receiver cannot tell a sent 0 from an absent
        /// tag 8.
        /// </summary>
        private int _guild_id = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"guild_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guild_id
        {
            get { return _guild_id; }
            set { _guild_id = value; }
        }
        private int _relation = default(int);
        [ProtoMember(9, IsRequired = false, Name=@"relation", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wraps a GuildBasicInfoDto together with four required ints. The nested message travels under
    /// tag 1 as key 0x0A, a length, then its own encoded fields. On read, protobuf-net creates the
    /// instance if the property is null and merges into it otherwise.
    /// </summary>
    [Serializable, ProtoContract(Name=@"NotFinishedGuildDto")]
    public class NotFinishedGuildDto : IExtensible
    {
        /// <summary>
        /// Null until set or read. GuildDto embeds the same GuildBasicInfoDto type, so a change to
        /// that class's tags alters both messages.
        /// </summary>
        private GuildBasicInfoDto _basic_info;
        [ProtoMember(1, IsRequired=true, Name=@"basic_info", DataFormat=DataFormat.Default)]
        public GuildBasicInfoDto basic_info
        {
            get { return _basic_info; }
            set { _basic_info = value; }
        }
        private int _count_down_time;
        [ProtoMember(2, IsRequired=true, Name=@"count_down_time", DataFormat=DataFormat.TwosComplement)]
        public int count_down_time
        {
            get { return _count_down_time; }
            set { _count_down_time = value; }
        }
        private int _required_respond;
        [ProtoMember(3, IsRequired=true, Name=@"required_respond", DataFormat=DataFormat.TwosComplement)]
        public int required_respond
        {
            get { return _required_respond; }
            set { _required_respond = value; }
        }
        private int _received_respond;
        [ProtoMember(4, IsRequired=true, Name=@"received_respond", DataFormat=DataFormat.TwosComplement)]
        public int received_respond
        {
            get { return _received_respond; }
            set { _received_respond = value; }
        }
        private int _required_gold;
        [ProtoMember(5, IsRequired=true, Name=@"required_gold", DataFormat=DataFormat.TwosComplement)]
        public int required_gold
        {
            get { return _required_gold; }
            set { _required_gold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Guild snapshot made of basic info, a list of member summaries, a GuildMemberDto in
    /// my_guild_info, a status enum and several required counters, plus one optional flag. Tags run
    /// 1, 2, then 4 to 12, with tag 3 undeclared. Every tag is at most 15, so each key fits in one
    /// byte; tags from 16 up would need two.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildDto")]
    public class GuildDto : IExtensible
    {
        /// <summary>
        /// Embedded as a length-prefixed sub-message under key 0x0A. It is the same type that
        /// NotFinishedGuildDto carries at tag 1.
        /// </summary>
        private GuildBasicInfoDto _basic_info;
        [ProtoMember(1, IsRequired=true, Name=@"basic_info", DataFormat=DataFormat.Default)]
        public GuildBasicInfoDto basic_info
        {
            get { return _basic_info; }
            set { _basic_info = value; }
        }
        /// <summary>
        /// Repeated GuildMemberBasicDto entries, each a separate sub-message under key 0x12. Their
        /// order on the wire follows the list order.
        /// </summary>
        private readonly List<GuildMemberBasicDto> _member = new List<GuildMemberBasicDto>();
        [ProtoMember(2, Name=@"member", DataFormat = DataFormat.Default)]
        public List<GuildMemberBasicDto> member
        {
            get { return _member; }
        }

        /// <summary>
        /// Holds a GuildMemberDto, which nests its own GuildMemberBasicDto. After deserialization
        /// that nested record is a separate object from any entry in member, even when both
        /// describe the same player.
        /// </summary>
        private GuildMemberDto _my_guild_info;
        [ProtoMember(4, IsRequired=true, Name=@"my_guild_info", DataFormat=DataFormat.Default)]
        public GuildMemberDto my_guild_info
        {
            get { return _my_guild_info; }
            set { _my_guild_info = value; }
        }
        /// <summary>
        /// The enum is written as the varint of its underlying numeric value. Renumbering
        /// GuildStatus members changes what the peer reads for tag 5.
        /// </summary>
        private GuildStatus _guild_status;
        [ProtoMember(5, IsRequired=true, Name=@"guild_status", DataFormat=DataFormat.TwosComplement)]
        public GuildStatus guild_status
        {
            get { return _guild_status; }
            set { _guild_status = value; }
        }
        private int _update_status_time;
        [ProtoMember(6, IsRequired=true, Name=@"update_status_time", DataFormat=DataFormat.TwosComplement)]
        public int update_status_time
        {
            get { return _update_status_time; }
            set { _update_status_time = value; }
        }
        private int _courage_tree_level;
        [ProtoMember(7, IsRequired=true, Name=@"courage_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int courage_tree_level
        {
            get { return _courage_tree_level; }
            set { _courage_tree_level = value; }
        }
        private int _wisdom_tree_level;
        [ProtoMember(8, IsRequired=true, Name=@"wisdom_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int wisdom_tree_level
        {
            get { return _wisdom_tree_level; }
            set { _wisdom_tree_level = value; }
        }
        private int _justice_tree_level;
        [ProtoMember(9, IsRequired=true, Name=@"justice_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int justice_tree_level
        {
            get { return _justice_tree_level; }
            set { _justice_tree_level = value; }
        }
        /// <summary>
        /// guild_gold uses key byte 0x50 (tag 10, varint). A value of 1000 follows as 0xE8 0x07,
        /// three bytes in all.
        /// </summary>
        private int _guild_gold;
        [ProtoMember(10, IsRequired=true, Name=@"guild_gold", DataFormat=DataFormat.TwosComplement)]
        public int guild_gold
        {
            get { return _guild_gold; }
            set { _guild_gold = value; }
        }
        private int _build_degree;
        [ProtoMember(11, IsRequired=true, Name=@"build_degree", DataFormat=DataFormat.TwosComplement)]
        public int build_degree
        {
            get { return _build_degree; }
            set { _build_degree = value; }
        }
        /// <summary>
        /// The only optional member of this class. False is skipped on write, so only a true value
        /// reaches the stream.
        /// </summary>
        private bool _can_rename = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(12, IsRequired = false, Name=@"can_rename", DataFormat=DataFormat.Default)]
        public bool can_rename
        {
            get { return _can_rename; }
            set { _can_rename = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Eight required members, four of them strings, and one optional bool, with no nested
    /// messages. It is the shared leaf embedded by both GuildDto and NotFinishedGuildDto.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildBasicInfoDto")]
    public class GuildBasicInfoDto : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _member_num;
        [ProtoMember(3, IsRequired=true, Name=@"member_num", DataFormat=DataFormat.TwosComplement)]
        public int member_num
        {
            get { return _member_num; }
            set { _member_num = value; }
        }
        private int _level;
        [ProtoMember(4, IsRequired=true, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _manifesto;
        [ProtoMember(5, IsRequired=true, Name=@"manifesto", DataFormat=DataFormat.Default)]
        public string manifesto
        {
            get { return _manifesto; }
            set { _manifesto = value; }
        }
        private string _creator_name;
        [ProtoMember(6, IsRequired=true, Name=@"creator_name", DataFormat=DataFormat.Default)]
        public string creator_name
        {
            get { return _creator_name; }
            set { _creator_name = value; }
        }
        private int _trainee_num;
        [ProtoMember(7, IsRequired=true, Name=@"trainee_num", DataFormat=DataFormat.TwosComplement)]
        public int trainee_num
        {
            get { return _trainee_num; }
            set { _trainee_num = value; }
        }
        private string _president_name;
        [ProtoMember(8, IsRequired=true, Name=@"president_name", DataFormat=DataFormat.Default)]
        public string president_name
        {
            get { return _president_name; }
            set { _president_name = value; }
        }
        /// <summary>
        /// Optional bool: sent only when true, as key 0x48 followed by 0x01.
        /// </summary>
        private bool _guild_fight_sign = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(9, IsRequired = false, Name=@"guild_fight_sign", DataFormat=DataFormat.Default)]
        public bool guild_fight_sign
        {
            get { return _guild_fight_sign; }
            set { _guild_fight_sign = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Thirteen required members and no optional ones, so each summary always carries all of them,
    /// including zero counters and a false online flag. GuildDto lists these in member, and
    /// GuildMemberDto wraps one at its tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildMemberBasicDto")]
    public class GuildMemberBasicDto : IExtensible
    {
        private int _player_id;
        [ProtoMember(1, IsRequired=true, Name=@"player_id", DataFormat=DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _profession;
        [ProtoMember(2, IsRequired=true, Name=@"profession", DataFormat=DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired=true, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name;
        [ProtoMember(4, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// GuildPosition is written as the varint of its numeric value, so renumbering that enum
        /// changes what the peer reads under tag 5.
        /// </summary>
        private GuildPosition _position;
        [ProtoMember(5, IsRequired=true, Name=@"position", DataFormat=DataFormat.TwosComplement)]
        public GuildPosition position
        {
            get { return _position; }
            set { _position = value; }
        }
        private int _weekly_get_guild_gold;
        [ProtoMember(6, IsRequired=true, Name=@"weekly_get_guild_gold", DataFormat=DataFormat.TwosComplement)]
        public int weekly_get_guild_gold
        {
            get { return _weekly_get_guild_gold; }
            set { _weekly_get_guild_gold = value; }
        }
        private int _weekly_get_build_degree;
        [ProtoMember(7, IsRequired=true, Name=@"weekly_get_build_degree", DataFormat=DataFormat.TwosComplement)]
        public int weekly_get_build_degree
        {
            get { return _weekly_get_build_degree; }
            set { _weekly_get_build_degree = value; }
        }
        /// <summary>
        /// Required here, unlike FriendDto's optional online flag. False is therefore sent
        /// explicitly as 0x40 0x00 rather than omitted.
        /// </summary>
        private bool _online;
        [ProtoMember(8, IsRequired=true, Name=@"online", DataFormat=DataFormat.Default)]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }
        private int _offline_time;
        [ProtoMember(9, IsRequired=true, Name=@"offline_time", DataFormat=DataFormat.TwosComplement)]
        public int offline_time
        {
            get { return _offline_time; }
            set { _offline_time = value; }
        }
        private int _total_guild_gold;
        [ProtoMember(10, IsRequired=true, Name=@"total_guild_gold", DataFormat=DataFormat.TwosComplement)]
        public int total_guild_gold
        {
            get { return _total_guild_gold; }
            set { _total_guild_gold = value; }
        }
        private int _total_guild_build_degree;
        [ProtoMember(11, IsRequired=true, Name=@"total_guild_build_degree", DataFormat=DataFormat.TwosComplement)]
        public int total_guild_build_degree
        {
            get { return _total_guild_build_degree; }
            set { _total_guild_build_degree = value; }
        }
        private int _contribution;
        [ProtoMember(12, IsRequired=true, Name=@"contribution", DataFormat=DataFormat.TwosComplement)]
        public int contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private int _total_contribution;
        [ProtoMember(13, IsRequired=true, Name=@"total_contribution", DataFormat=DataFormat.TwosComplement)]
        public int total_contribution
        {
            get { return _total_contribution; }
            set { _total_contribution = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Builds on a member summary by nesting the whole GuildMemberBasicDto under tag 1 and adding
    /// required ints under tags 2 to 7 and 9. Tag 8 is not declared, so a tag-8 value from the
    /// stream goes to the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildMemberDto")]
    public class GuildMemberDto : IExtensible
    {
        private GuildMemberBasicDto _member_basic_info;
        [ProtoMember(1, IsRequired=true, Name=@"member_basic_info", DataFormat=DataFormat.Default)]
        public GuildMemberBasicDto member_basic_info
        {
            get { return _member_basic_info; }
            set { _member_basic_info = value; }
        }
        private int _join_time;
        [ProtoMember(2, IsRequired=true, Name=@"join_time", DataFormat=DataFormat.TwosComplement)]
        public int join_time
        {
            get { return _join_time; }
            set { _join_time = value; }
        }
        private int _blessing_cfg_id;
        [ProtoMember(3, IsRequired=true, Name=@"blessing_cfg_id", DataFormat=DataFormat.TwosComplement)]
        public int blessing_cfg_id
        {
            get { return _blessing_cfg_id; }
            set { _blessing_cfg_id = value; }
        }

        /// <summary>
        /// These three tree levels share names with the ones in GuildDto but are separate fields of
        /// a separate message. Nothing in either class keeps the two sets in step.
        /// </summary>
        private int _courage_tree_level;
        [ProtoMember(4, IsRequired=true, Name=@"courage_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int courage_tree_level
        {
            get { return _courage_tree_level; }
            set { _courage_tree_level = value; }
        }
        private int _wisdom_tree_level;
        [ProtoMember(5, IsRequired=true, Name=@"wisdom_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int wisdom_tree_level
        {
            get { return _wisdom_tree_level; }
            set { _wisdom_tree_level = value; }
        }
        private int _justice_tree_level;
        [ProtoMember(6, IsRequired=true, Name=@"justice_tree_level", DataFormat=DataFormat.TwosComplement)]
        public int justice_tree_level
        {
            get { return _justice_tree_level; }
            set { _justice_tree_level = value; }
        }
        /// <summary>
        /// Required, so it is written even when 0. Its tag 7 differs from any number used in
        /// GuildMemberBasicDto, which sits in its own nested message.
        /// </summary>
        private int _weekly_contribution;
        [ProtoMember(7, IsRequired=true, Name=@"weekly_contribution", DataFormat=DataFormat.TwosComplement)]
        public int weekly_contribution
        {
            get { return _weekly_contribution; }
            set { _weekly_contribution = value; }
        }
        private int _weekly_finished_task_count;
        [ProtoMember(9, IsRequired=true, Name=@"weekly_finished_task_count", DataFormat=DataFormat.TwosComplement)]
        public int weekly_finished_task_count
        {
            get { return _weekly_finished_task_count; }
            set { _weekly_finished_task_count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Five required members. Tags 1 to 4 match GuildMemberBasicDto's player_id, profession, level
    /// and name in number and wire type, so those bytes decode the same way in either class.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildApplyMemberDto")]
    public class GuildApplyMemberDto : IExtensible
    {
        private int _player_id;
        [ProtoMember(1, IsRequired=true, Name=@"player_id", DataFormat=DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _profession;
        [ProtoMember(2, IsRequired=true, Name=@"profession", DataFormat=DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired=true, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name;
        [ProtoMember(4, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _apply_time_stamp;
        [ProtoMember(5, IsRequired = true, Name=@"apply_time_stamp", DataFormat=DataFormat.TwosComplement)]
        public int apply_time_stamp
        {
            get { return _apply_time_stamp; }
            set { _apply_time_stamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two required ints, so even an all-zero item costs four bytes. A purchase count of 3 encodes
    /// as 0x10 0x03.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildShopItemDto")]
    public class GuildShopItemDto : IExtensible
    {
        private int _cfg_id;
        [ProtoMember(1, IsRequired=true, Name=@"cfg_id", DataFormat=DataFormat.TwosComplement)]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }
        private int _had_buy_num;
        [ProtoMember(2, IsRequired=true, Name=@"had_buy_num", DataFormat=DataFormat.TwosComplement)]
        public int had_buy_num
        {
            get { return _had_buy_num; }
            set { _had_buy_num = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries a required event_type and time, then eleven optional sub-messages that default to
    /// null and are written only when set. The class ties no payload to event_type, so a reader
    /// must test each one for null. Tags 9 and 13 are undeclared. become_member and respond_member
    /// share one type, so only their tags tell them apart.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildEventDto")]
    public class GuildEventDto : IExtensible
    {
        private GuildEventType _event_type;
        [ProtoMember(1, IsRequired=true, Name=@"event_type", DataFormat=DataFormat.TwosComplement)]
        public GuildEventType event_type
        {
            get { return _event_type; }
            set { _event_type = value; }
        }
        private int _time;
        [ProtoMember(2, IsRequired=true, Name=@"time", DataFormat=DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// DefaultValue(null) makes null the skipped value, so an absent payload costs nothing and
        /// reads back as null. A set payload is written as key 0x1A, a length, then its encoded
        /// fields.
        /// </summary>
        private GuildChangePositionDto _change_position = null;
        [ProtoMember(3, IsRequired=false, Name=@"change_position", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildChangePositionDto change_position
        {
            get { return _change_position; }
            set { _change_position = value; }
        }
        private GuildMemberJoinDto _member_join = null;
        [ProtoMember(4, IsRequired=false, Name=@"member_join", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildMemberJoinDto member_join
        {
            get { return _member_join; }
            set { _member_join = value; }
        }
        private GuildMemberQuitDto _member_quit = null;
        [ProtoMember(5, IsRequired=false, Name=@"member_quit", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildMemberQuitDto member_quit
        {
            get { return _member_quit; }
            set { _member_quit = value; }
        }
        private GuildMemberBlessingDto _member_blessing = null;
        [ProtoMember(6, IsRequired=false, Name=@"member_blessing", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildMemberBlessingDto member_blessing
        {
            get { return _member_blessing; }
            set { _member_blessing = value; }
        }
        private GuildScienceLevelUpDto _science_level_up = null;
        [ProtoMember(7, IsRequired=false, Name=@"science_level_up", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildScienceLevelUpDto science_level_up
        {
            get { return _science_level_up; }
            set { _science_level_up = value; }
        }
        private GuildMemberContributeDto _contribute = null;
        [ProtoMember(8, IsRequired=false, Name=@"contribute", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildMemberContributeDto contribute
        {
            get { return _contribute; }
            set { _contribute = value; }
        }
        private GuildLevelUpDto _guild_level_up = null;
        [ProtoMember(10, IsRequired=false, Name=@"guild_level_up", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GuildLevelUpDto guild_level_up
        {
            get { return _guild_level_up; }
            set { _guild_level_up = value; }
        }
        /// <summary>
        /// Uses the same OperatedGuildMemberDto type as respond_member. Swapping the tags 11 and 14
        /// would silently exchange the two payloads on the receiving side.
        /// </summary>
        private OperatedGuildMemberDto _become_member = null;
        [ProtoMember(11, IsRequired=false, Name=@"become_member", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public OperatedGuildMemberDto become_member
        {
            get { return _become_member; }
            set { _become_member = value; }
        }
        private MergeGuildDto _merge_guild = null;
        [ProtoMember(12, IsRequired=false, Name=@"merge_guild", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public MergeGuildDto merge_guild
        {
            get { return _merge_guild; }
            set { _merge_guild = value; }
        }
        private OperatedGuildMemberDto _respond_member = null;
        [ProtoMember(14, IsRequired=false, Name=@"respond_member", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public OperatedGuildMemberDto respond_member
        {
            get { return _respond_member; }
            set { _respond_member = value; }
        }
        /// <summary>
        /// Tag 15 is the highest that still fits a one-byte key: (15 &lt;&lt; 3) | 2 = 122, or
        /// 0x7A. A payload added at tag 16 would need two key bytes.
        /// </summary>
        private UpdateGuildManifestoDto _update_manifesto = null;
        [ProtoMember(15, IsRequired=false, Name=@"update_manifesto", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public UpdateGuildManifestoDto update_manifesto
        {
            get { return _update_manifesto; }
            set { _update_manifesto = value; }
        }
        /// <summary>
        /// Created lazily like the extension store in the other classes; it is what keeps data
        /// under tags 9 and 13 if a peer sends them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
