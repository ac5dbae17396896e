/*
 * Defines the guild messages exchanged through protobuf-net. GuildDto embeds a GuildBasicInfoDto
 * and a repeated list of GuildMemberBasicDto, plus a GuildMemberDto in my_guild_info, which itself
 * embeds a GuildMemberBasicDto. NotFinishedGuildDto reuses GuildBasicInfoDto alongside countdown,
 * response and gold counters, while GuildApplyMemberDto and GuildShopItemDto are flat records.
 * Nested members travel as length-prefixed sub-messages, so a reader decodes each inner object
 * before setting it on its property. Every class keeps unknown tags in its own extension object,
 * so fields this code does not declare survive a read and re-write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    /// <summary>
    /// Combines a guild's basic info with four required integers: count_down_time,
    /// required_respond, received_respond and required_gold. All are written every time, including
    /// zeros.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotFinishedGuildDto")]
    public class NotFinishedGuildDto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This field starts null until it is set or read. On read, tag 1 is decoded as a nested
        /// GuildBasicInfoDto message.
        /// </summary>
        private GuildBasicInfoDto _basic_info;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"basic_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildBasicInfoDto basic_info
        {
            get { return _basic_info; }
            set { _basic_info = value; }
        }
        private int _count_down_time;
        /// <summary>
        /// count_down_time is a required int sent even when 0. The class does not count it down, so
        /// it holds whatever value the sender put in the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count_down_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count_down_time
        {
            get { return _count_down_time; }
            set { _count_down_time = value; }
        }
        private int _required_respond;
        /// <summary>
        /// Nothing here relates required_respond and received_respond, so received_respond may hold
        /// any value, even one above required_respond.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"required_respond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int required_respond
        {
            get { return _required_respond; }
            set { _required_respond = value; }
        }
        private int _received_respond;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"received_respond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int received_respond
        {
            get { return _received_respond; }
            set { _received_respond = value; }
        }
        private int _required_gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"required_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int required_gold
        {
            get { return _required_gold; }
            set { _required_gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a full guild snapshot: basic info, the member list, the my_guild_info member record,
    /// status with its update time, three tree levels, guild gold, build degree and a rename flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildDto")]
    public class GuildDto : global::ProtoBuf.IExtensible
    {
        private GuildBasicInfoDto _basic_info;
        /// <summary>
        /// This is the same nested type as NotFinishedGuildDto.basic_info, decoded as its own
        /// length-prefixed message. It starts null until set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"basic_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildBasicInfoDto basic_info
        {
            get { return _basic_info; }
            set { _basic_info = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter. protobuf-net adds each decoded
        /// member to it, so a fresh instance holds exactly the members sent, while merging into a
        /// reused instance appends after the members already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildMemberBasicDto> _member = new global::System.Collections.Generic.List<GuildMemberBasicDto>();
        /// <summary>
        /// Tag 3 is not declared in this class, so data under tag 3 goes to the extension object;
        /// my_guild_info follows at tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildMemberBasicDto> member
        {
            get { return _member; }
        }

        private GuildMemberDto _my_guild_info;
        /// <summary>
        /// This is a nested GuildMemberDto, which holds its own GuildMemberBasicDto and its own
        /// three tree levels alongside the guild-wide ones below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"my_guild_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildMemberDto my_guild_info
        {
            get { return _my_guild_info; }
            set { _my_guild_info = value; }
        }
        private GuildStatus _guild_status;
        /// <summary>
        /// A required enum field under tag 5, carried as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuildStatus guild_status
        {
            get { return _guild_status; }
            set { _guild_status = value; }
        }
        private int _update_status_time;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"update_status_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int update_status_time
        {
            get { return _update_status_time; }
            set { _update_status_time = value; }
        }
        private int _courage_tree_level;
        /// <summary>
        /// The tree levels at tags 7 to 9 are independent of the same-named levels inside
        /// my_guild_info; nothing here keeps them in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"courage_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int courage_tree_level
        {
            get { return _courage_tree_level; }
            set { _courage_tree_level = value; }
        }
        private int _wisdom_tree_level;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"wisdom_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wisdom_tree_level
        {
            get { return _wisdom_tree_level; }
            set { _wisdom_tree_level = value; }
        }
        private int _justice_tree_level;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"justice_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int justice_tree_level
        {
            get { return _justice_tree_level; }
            set { _justice_tree_level = value; }
        }
        private int _guild_gold;
        /// <summary>
        /// guild_gold and build_degree are separate from the per-member gold and build-degree
        /// fields in GuildMemberBasicDto, and nothing here sums one into the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"guild_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_gold
        {
            get { return _guild_gold; }
            set { _guild_gold = value; }
        }
        private int _build_degree;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"build_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int build_degree
        {
            get { return _build_degree; }
            set { _build_degree = value; }
        }
        private bool _can_rename = default(bool);
        /// <summary>
        /// This is the only scalar marked optional in GuildDto. False is the default, so only true
        /// is written, and a missing tag 12 reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"can_rename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool can_rename
        {
            get { return _can_rename; }
            set { _can_rename = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation means the extension holder is reached only through
        /// IExtensible. With createIfMissing false it may return null when no unknown fields were
        /// read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds basic guild info, used by both GuildDto and NotFinishedGuildDto. id, name, member_num,
    /// level, manifesto, creator_name, trainee_num and president_name are all required, plus the
    /// optional guild_fight_sign flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildBasicInfoDto")]
    public class GuildBasicInfoDto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// name, manifesto, creator_name and president_name are strings that start null. Each is
        /// sent as a length-prefixed UTF-8 field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _member_num;
        /// <summary>
        /// member_num and trainee_num are separate counts sent as they are; the class doesn't
        /// derive either from a list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"member_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member_num
        {
            get { return _member_num; }
            set { _member_num = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _manifesto;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"manifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string manifesto
        {
            get { return _manifesto; }
            set { _manifesto = value; }
        }
        private string _creator_name;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"creator_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string creator_name
        {
            get { return _creator_name; }
            set { _creator_name = value; }
        }
        private int _trainee_num;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"trainee_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int trainee_num
        {
            get { return _trainee_num; }
            set { _trainee_num = value; }
        }
        private string _president_name;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"president_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string president_name
        {
            get { return _president_name; }
            set { _president_name = value; }
        }
        private bool _guild_fight_sign = default(bool);
        /// <summary>
        /// This optional bool is omitted when false and reads back as false when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"guild_fight_sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool guild_fight_sign
        {
            get { return _guild_fight_sign; }
            set { _guild_fight_sign = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a per-member record with thirteen required fields: player_id, profession, level, name
    /// and position; weekly and total guild gold and build degree; online with offline_time; and
    /// contribution with total_contribution. Because every field is required, each one is written
    /// even when it is zero or false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildMemberBasicDto")]
    public class GuildMemberBasicDto : global::ProtoBuf.IExtensible
    {
        private int _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _profession;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private GuildPosition _position;
        /// <summary>
        /// A GuildPosition enum written under tag 5 as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuildPosition position
        {
            get { return _position; }
            set { _position = value; }
        }
        private int _weekly_get_guild_gold;
        /// <summary>
        /// Weekly and total figures are separate fields. Nothing here adds weekly_get_guild_gold
        /// into total_guild_gold, so each total is whatever the sender set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"weekly_get_guild_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekly_get_guild_gold
        {
            get { return _weekly_get_guild_gold; }
            set { _weekly_get_guild_gold = value; }
        }
        private int _weekly_get_build_degree;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"weekly_get_build_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekly_get_build_degree
        {
            get { return _weekly_get_build_degree; }
            set { _weekly_get_build_degree = value; }
        }
        private bool _online;
        /// <summary>
        /// This is a required bool, unlike the optional FriendDto.online, so false is written
        /// explicitly on every serialize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }
        private int _offline_time;
        /// <summary>
        /// offline_time is sent regardless of online; the class does not clear it when online is
        /// true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int offline_time
        {
            get { return _offline_time; }
            set { _offline_time = value; }
        }
        private int _total_guild_gold;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"total_guild_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_guild_gold
        {
            get { return _total_guild_gold; }
            set { _total_guild_gold = value; }
        }
        private int _total_guild_build_degree;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"total_guild_build_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_guild_build_degree
        {
            get { return _total_guild_build_degree; }
            set { _total_guild_build_degree = value; }
        }
        private int _contribution;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private int _total_contribution;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"total_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_contribution
        {
            get { return _total_contribution; }
            set { _total_contribution = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each GuildMemberBasicDto, including the one nested in a GuildMemberDto, keeps its own
        /// lazily created extension holder.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a member's guild-specific state: the nested basic record, join time, blessing config
    /// id, three tree levels, weekly contribution and weekly finished task count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildMemberDto")]
    public class GuildMemberDto : global::ProtoBuf.IExtensible
    {
        private GuildMemberBasicDto _member_basic_info;
        /// <summary>
        /// A nested GuildMemberBasicDto under tag 1, which starts null until set or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"member_basic_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildMemberBasicDto member_basic_info
        {
            get { return _member_basic_info; }
            set { _member_basic_info = value; }
        }
        private int _join_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"join_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_time
        {
            get { return _join_time; }
            set { _join_time = value; }
        }
        private int _blessing_cfg_id;
        /// <summary>
        /// blessing_cfg_id is a required int, so 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"blessing_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int blessing_cfg_id
        {
            get { return _blessing_cfg_id; }
            set { _blessing_cfg_id = value; }
        }
        private int _courage_tree_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"courage_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int courage_tree_level
        {
            get { return _courage_tree_level; }
            set { _courage_tree_level = value; }
        }
        private int _wisdom_tree_level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"wisdom_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wisdom_tree_level
        {
            get { return _wisdom_tree_level; }
            set { _wisdom_tree_level = value; }
        }
        private int _justice_tree_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"justice_tree_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int justice_tree_level
        {
            get { return _justice_tree_level; }
            set { _justice_tree_level = value; }
        }
        private int _weekly_contribution;
        /// <summary>
        /// weekly_contribution lives here, while contribution and total_contribution live in the
        /// nested member_basic_info; the class keeps no link between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"weekly_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekly_contribution
        {
            get { return _weekly_contribution; }
            set { _weekly_contribution = value; }
        }
        private int _weekly_finished_task_count;
        /// <summary>
        /// Tag 8 is skipped. Anything received under tag 8 is held in the extension object and
        /// written back out on re-serialization rather than mapped to a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"weekly_finished_task_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekly_finished_task_count
        {
            get { return _weekly_finished_task_count; }
            set { _weekly_finished_task_count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds an applicant entry with player_id, profession, level, name and apply_time_stamp, all
    /// required. It matches the first four fields of GuildMemberBasicDto at the same tags but is a
    /// distinct message type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildApplyMemberDto")]
    public class GuildApplyMemberDto : global::ProtoBuf.IExtensible
    {
        private int _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _profession;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _apply_time_stamp;
        /// <summary>
        /// This is stored as a 32-bit int, so the largest value it can hold is 2147483647, and a
        /// larger stamp cannot be represented here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"apply_time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apply_time_stamp
        {
            get { return _apply_time_stamp; }
            set { _apply_time_stamp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds one guild shop entry: a config id and how many have been bought, both always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildShopItemDto")]
    public class GuildShopItemDto : global::ProtoBuf.IExtensible
    {
        private int _cfg_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }
        private int _had_buy_num;
        /// <summary>
        /// had_buy_num is sent as it is; no limit or non-negative check is applied here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"had_buy_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int had_buy_num
        {
            get { return _had_buy_num; }
            set { _had_buy_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
