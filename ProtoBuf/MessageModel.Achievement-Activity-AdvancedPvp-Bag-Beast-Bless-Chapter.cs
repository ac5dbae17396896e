#pragma warning disable CS1591, CS0612, CS3021

namespace ProtoBuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementDto")]
  public partial class AchievementDto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds an instance through this parameterless constructor by default before it
    /// assigns any decoded field, so the type needs one even though it does nothing.
    /// </summary>
    public AchievementDto() {}

    private int _id;
    /// <summary>
    /// Tag 1 is the field number on the wire, and peers match fields by this number alone, so
    /// renumbering a tag breaks decoding of data written with the old number. IsRequired makes
    /// protobuf-net write the value even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _progress;
    /// <summary>
    /// TwosComplement stores the int as a plain varint. A progress of 300 becomes the two bytes AC
    /// 02. A negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private int _reward_star;
    /// <summary>
    /// Because this field is required, a reward_star of 0 is still written to the output rather
    /// than being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_star
    {
      get { return _reward_star; }
      set { _reward_star = value; }
    }

    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing set to true. It then keeps
    /// the raw data of any tag this class does not declare, so that data can be written out again
    /// when the instance is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this hook off the public surface of the class.
    /// The library helper allocates the store on demand; with createIfMissing false it returns
    /// whatever is already stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfoDto")]
  public partial class ActivityInfoDto : global::ProtoBuf.IExtensible
  {
    public ActivityInfoDto() {}

    /// <summary>
    /// The list is readonly and never null. protobuf-net fetches it through the getter and calls
    /// Add for each decoded ActivityDto, so decoding into an instance that already holds entries
    /// appends to them rather than replacing them. An empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.ActivityDto> _activity = new global::System.Collections.Generic.List<ProtoBuf.ActivityDto>();
    /// <summary>
    /// A repeated field has no required form, so IsRequired is absent. Each element is written as
    /// its own length-prefixed submessage under tag 1, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.ActivityDto> activity
    {
      get { return _activity; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDto")]
  public partial class ActivityDto : global::ProtoBuf.IExtensible
  {
    public ActivityDto() {}

    private int _cfg_id;
    /// <summary>
    /// Tags are scoped to each message, so this cfg_id at tag 1 is unrelated to the cfg_id at tag 4
    /// in RouletteStateDto.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _challenged_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challenged_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challenged_count
    {
      get { return _challenged_count; }
      set { _challenged_count = value; }
    }
    /// <summary>
    /// Each ActivityCombatLogDto is encoded inside this ActivityDto's bytes, and those bytes in
    /// turn sit inside an ActivityInfoDto entry. Changing a tag at any of the three levels affects
    /// the whole tree.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.ActivityCombatLogDto> _combat_logs = new global::System.Collections.Generic.List<ProtoBuf.ActivityCombatLogDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"combat_logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.ActivityCombatLogDto> combat_logs
    {
      get { return _combat_logs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnowActivityDto")]
  public partial class SnowActivityDto : global::ProtoBuf.IExtensible
  {
    public SnowActivityDto() {}

    private int _snow_lv;
    /// <summary>
    /// snow_lv and snow_exp are both required, so a level-1, 0-exp state still sends both fields
    /// with their values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"snow_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int snow_lv
    {
      get { return _snow_lv; }
      set { _snow_lv = value; }
    }
    private int _snow_exp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"snow_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int snow_exp
    {
      get { return _snow_exp; }
      set { _snow_exp = value; }
    }
    /// <summary>
    /// Entries keep the order they had on the wire. This class neither sorts them by score nor
    /// removes repeated names.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.SnowInfoDto> _snow_info = new global::System.Collections.Generic.List<ProtoBuf.SnowInfoDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"snow_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.SnowInfoDto> snow_info
    {
      get { return _snow_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnowInfoDto")]
  public partial class SnowInfoDto : global::ProtoBuf.IExtensible
  {
    public SnowInfoDto() {}

    private string _name;
    /// <summary>
    /// A required string with no initializer, so name is null on a new instance until it is set.
    /// The optional strings in RouletteStateDto start as empty instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _score;
    /// <summary>
    /// score is a plain varint, so a score of 127 takes one byte and a score of 128 takes two (80
    /// 01).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterNianStateDto")]
  public partial class MonsterNianStateDto : global::ProtoBuf.IExtensible
  {
    public MonsterNianStateDto() {}

    private int _cfg_id;
    /// <summary>
    /// This pairs a cfg_id with an int state, and nothing in this class limits which state values
    /// are accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RouletteStateDto")]
  public partial class RouletteStateDto : global::ProtoBuf.IExtensible
  {
    public RouletteStateDto() {}

    private int _start_time;
    /// <summary>
    /// Tags 1 to 3 are required and always written. Tags 4 to 12 are optional, and each one is
    /// omitted when it equals its DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private int _end_time_1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"end_time_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_time_1
    {
      get { return _end_time_1; }
      set { _end_time_1 = value; }
    }
    private int _end_time_2;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end_time_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_time_2
    {
      get { return _end_time_2; }
      set { _end_time_2 = value; }
    }
    private int _cfg_id;
    /// <summary>
    /// protobuf-net leaves cfg_id out when it equals the DefaultValue of 0. A reader that finds no
    /// tag 4 keeps the field at 0, so an explicit zero and a missing value decode the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _roulette_type;
    /// <summary>
    /// roulette_type and type_param follow the same rule as cfg_id: any non-zero value is sent, and
    /// zero is sent as nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roulette_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roulette_type
    {
      get { return _roulette_type; }
      set { _roulette_type = value; }
    }
    private int _type_param;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type_param
    {
      get { return _type_param; }
      set { _type_param = value; }
    }
    /// <summary>
    /// The initializer must match DefaultValue(""). A name equal to the default is skipped on
    /// write, and a reader that sees no tag 7 keeps the initializer. If the initializer were, say,
    /// "x", a name set to "" would be skipped on write and read back as "x".
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc1 = "";
    /// <summary>
    /// desc1 and desc2 rely on the same agreement between the initializer and the default value as
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc1
    {
      get { return _desc1; }
      set { _desc1 = value; }
    }
    private string _desc2 = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"desc2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc2
    {
      get { return _desc2; }
      set { _desc2 = value; }
    }
    private int _shortcut;
    /// <summary>
    /// shortcut is optional with a default of 0, so a zero shortcut costs no bytes in the encoded
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shortcut", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shortcut
    {
      get { return _shortcut; }
      set { _shortcut = value; }
    }
    private string _roulette_item = "";
    /// <summary>
    /// The class stores roulette_item and reward_bag as single strings and does not parse them. Any
    /// structure inside them is carried as plain text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"roulette_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roulette_item
    {
      get { return _roulette_item; }
      set { _roulette_item = value; }
    }
    private string _reward_bag = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reward_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward_bag
    {
      get { return _reward_bag; }
      set { _reward_bag = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RouletteInfoDto")]
  public partial class RouletteInfoDto : global::ProtoBuf.IExtensible
  {
    public RouletteInfoDto() {}

    private int _left_count;
    /// <summary>
    /// left_count and reward_progress are required, so a zero left_count is still sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"left_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_count
    {
      get { return _left_count; }
      set { _left_count = value; }
    }
    private int _reward_progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reward_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_progress
    {
      get { return _reward_progress; }
      set { _reward_progress = value; }
    }
    /// <summary>
    /// This repeated int is not packed, so each element is written with its own tag 3 header byte
    /// (18). Four values below 128 therefore cost 8 bytes, and an empty list writes none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _box_state = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"box_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> box_state
    {
      get { return _box_state; }
    }

    private int _last_add_lottery_left;
    /// <summary>
    /// protobuf-net writes members in ascending tag order, so declaring tag 4 after the list at tag
    /// 3 does not change the encoded bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"last_add_lottery_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_add_lottery_left
    {
      get { return _last_add_lottery_left; }
      set { _last_add_lottery_left = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCombatLogDto")]
  public partial class ActivityCombatLogDto : global::ProtoBuf.IExtensible
  {
    public ActivityCombatLogDto() {}

    private int _difficult;
    /// <summary>
    /// One instance is one entry in ActivityDto.combat_logs. Both fields are required, so a
    /// difficult of 0 or a progress of 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficult
    {
      get { return _difficult; }
      set { _difficult = value; }
    }
    private int _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RareMonsterExchangeInfoDto")]
  public partial class RareMonsterExchangeInfoDto : global::ProtoBuf.IExtensible
  {
    public RareMonsterExchangeInfoDto() {}

    private int _exchange_id;
    /// <summary>
    /// exchange_id and exchange_time are both required plain ints. Neither is range-checked here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchange_id
    {
      get { return _exchange_id; }
      set { _exchange_id = value; }
    }
    private int _exchange_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchange_time
    {
      get { return _exchange_time; }
      set { _exchange_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GmOpenActivityDto")]
  public partial class GmOpenActivityDto : global::ProtoBuf.IExtensible
  {
    public GmOpenActivityDto() {}

    private int _function_id;
    /// <summary>
    /// All three ints here are required. The class does not check that begin_time comes before
    /// end_time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int function_id
    {
      get { return _function_id; }
      set { _function_id = value; }
    }
    private int _begin_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"begin_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int begin_time
    {
      get { return _begin_time; }
      set { _begin_time = value; }
    }
    private int _end_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private int _level_limit;
    /// <summary>
    /// level_limit and activity_id are optional with a default of 0, so a sender that sets 0 and a
    /// sender that never sets the field produce the same bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_limit
    {
      get { return _level_limit; }
      set { _level_limit = value; }
    }
    private int _activity_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyPurcharseGiftCfgDto")]
  public partial class MoneyPurcharseGiftCfgDto : global::ProtoBuf.IExtensible
  {
    public MoneyPurcharseGiftCfgDto() {}

    private int _id;
    /// <summary>
    /// All ten fields of this message are required. The string fields have no initializer, so on a
    /// new instance they are null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _icon;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _drop;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string drop
    {
      get { return _drop; }
      set { _drop = value; }
    }
    private int _price;
    /// <summary>
    /// price is an int varint: a price of 600 encodes as D8 04, and a negative price would take ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private string _icon2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"icon2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon2
    {
      get { return _icon2; }
      set { _icon2 = value; }
    }
    private string _name2;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"name2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name2
    {
      get { return _name2; }
      set { _name2 = value; }
    }
    private string _currency;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string currency
    {
      get { return _currency; }
      set { _currency = value; }
    }
    private string _des;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }
    private string _bannericon;
    /// <summary>
    /// Tags 1 to 15 fit with their wire type into a one-byte key. bannericon at tag 10, a
    /// length-delimited string, gets the key byte 52.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"bannericon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bannericon
    {
      get { return _bannericon; }
      set { _bannericon = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdvancedPvpDto")]
  public partial class AdvancedPvpDto : global::ProtoBuf.IExtensible
  {
    public AdvancedPvpDto() {}

    private int _id;
    /// <summary>
    /// AdvancedPvpDto has eight required fields, from id to lost_count. Only clothes, at tag 9, is
    /// optional.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _lvl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _guild_name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private int _max_win_combo;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"max_win_combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_win_combo
    {
      get { return _max_win_combo; }
      set { _max_win_combo = value; }
    }
    private int _win_count;
    /// <summary>
    /// Wins and losses are kept as separate counters. This class computes no total or rate from
    /// them and does not relate them to max_win_combo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int win_count
    {
      get { return _win_count; }
      set { _win_count = value; }
    }
    private int _lost_count;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"lost_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lost_count
    {
      get { return _lost_count; }
      set { _lost_count = value; }
    }
    private int _clothes;
    /// <summary>
    /// clothes is omitted when it is 0, and a missing tag 9 reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clothes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes
    {
      get { return _clothes; }
      set { _clothes = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemBagDto")]
  public partial class ItemBagDto : global::ProtoBuf.IExtensible
  {
    public ItemBagDto() {}

    /// <summary>
    /// The bag keeps ten separate readonly lists under tags 1 to 10, one for each item category. An
    /// empty category writes nothing, so a bag holding only materials encodes just tag 3 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoBuf.EquipmentDto> _equipment = new global::System.Collections.Generic.List<ProtoBuf.EquipmentDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.EquipmentDto> equipment
    {
      get { return _equipment; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.SkillBookDto> _skill_book = new global::System.Collections.Generic.List<ProtoBuf.SkillBookDto>();
    /// <summary>
    /// Like every list in the bag, skill_book is filled by Add during decoding, so reusing one
    /// ItemBagDto for two decodes leaves the first message's entries in place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"skill_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.SkillBookDto> skill_book
    {
      get { return _skill_book; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.MaterialDto> _material = new global::System.Collections.Generic.List<ProtoBuf.MaterialDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.MaterialDto> material
    {
      get { return _material; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.PetSpiritDto> _pet_spirit = new global::System.Collections.Generic.List<ProtoBuf.PetSpiritDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"pet_spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.PetSpiritDto> pet_spirit
    {
      get { return _pet_spirit; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.AuxiliaryPetDto> _auxiliary_pet = new global::System.Collections.Generic.List<ProtoBuf.AuxiliaryPetDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"auxiliary_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.AuxiliaryPetDto> auxiliary_pet
    {
      get { return _auxiliary_pet; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.WingDto> _wing = new global::System.Collections.Generic.List<ProtoBuf.WingDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.WingDto> wing
    {
      get { return _wing; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.SignetDto> _signet = new global::System.Collections.Generic.List<ProtoBuf.SignetDto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"signet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.SignetDto> signet
    {
      get { return _signet; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.FashionDto> _fashion = new global::System.Collections.Generic.List<ProtoBuf.FashionDto>();
    [global::ProtoBuf.ProtoMember(8, Name=@"fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.FashionDto> fashion
    {
      get { return _fashion; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.CombatItemDto> _combat_item = new global::System.Collections.Generic.List<ProtoBuf.CombatItemDto>();
    [global::ProtoBuf.ProtoMember(9, Name=@"combat_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.CombatItemDto> combat_item
    {
      get { return _combat_item; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.MountDto> _mount = new global::System.Collections.Generic.List<ProtoBuf.MountDto>();
    /// <summary>
    /// mount at tag 10 is the last category. Adding a new category needs an unused tag, because
    /// reusing one of 1 to 10 would put the new items into the existing list on decode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.MountDto> mount
    {
      get { return _mount; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeastDto")]
  public partial class BeastDto : global::ProtoBuf.IExtensible
  {
    public BeastDto() {}

    /// <summary>
    /// The ids are repeated ints written unpacked. Duplicates are kept exactly as sent, because a
    /// List does no de-duplication.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _opened_beast_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"opened_beast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> opened_beast_id
    {
      get { return _opened_beast_id; }
    }

    private int _front_beast_id;
    /// <summary>
    /// This class does not check that front_beast_id appears in opened_beast_id. The two fields are
    /// encoded independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"front_beast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int front_beast_id
    {
      get { return _front_beast_id; }
      set { _front_beast_id = value; }
    }
    private int _mood;
    /// <summary>
    /// mood and mood_level, like soul and soul_level, are stored as separate required ints. Nothing
    /// here derives a level from its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mood
    {
      get { return _mood; }
      set { _mood = value; }
    }
    private int _mood_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mood_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mood_level
    {
      get { return _mood_level; }
      set { _mood_level = value; }
    }
    private int _soul;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul
    {
      get { return _soul; }
      set { _soul = value; }
    }
    private int _soul_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"soul_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul_level
    {
      get { return _soul_level; }
      set { _soul_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlessLogDto")]
  public partial class BlessLogDto : global::ProtoBuf.IExtensible
  {
    public BlessLogDto() {}

    private string _name;
    /// <summary>
    /// Each BlessLogDto carries a name together with the required ints get_num and cost. A null
    /// name is not replaced with an empty string by this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _get_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"get_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_num
    {
      get { return _get_num; }
      set { _get_num = value; }
    }
    private int _cost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChapterDto")]
  public partial class ChapterDto : global::ProtoBuf.IExtensible
  {
    public ChapterDto() {}

    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }
    private int _total_star;
    /// <summary>
    /// total_star is sent as its own field. This class does not compute it from claimed_star or
    /// from the level lists.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"total_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_star
    {
      get { return _total_star; }
      set { _total_star = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _claimed_star = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// claimed_star is a repeated int list, unpacked like box_state, so three claimed entries cost
    /// at least six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"claimed_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> claimed_star
    {
      get { return _claimed_star; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.LevelDto> _easy_level = new global::System.Collections.Generic.List<ProtoBuf.LevelDto>();
    /// <summary>
    /// easy_level and hard_level share the element type LevelDto and differ only by tag, 4 versus
    /// 5. The tag an entry was written under alone decides which list it is read back into.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"easy_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.LevelDto> easy_level
    {
      get { return _easy_level; }
    }

    private readonly global::System.Collections.Generic.List<ProtoBuf.LevelDto> _hard_level = new global::System.Collections.Generic.List<ProtoBuf.LevelDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hard_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBuf.LevelDto> hard_level
    {
      get { return _hard_level; }
    }

    /// <summary>
    /// Unknown tags added to a chapter message land in this store rather than in any of the lists
    /// above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
