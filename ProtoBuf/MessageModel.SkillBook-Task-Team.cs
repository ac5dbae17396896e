/*
 * Defines protobuf-net message contracts for skill books, tasks and teams, each mapping its
 * properties to numbered wire fields through ProtoMember attributes. The serializer builds an
 * instance with the parameterless constructor and then writes each decoded field through the
 * property setters. On output it reads the getters in field-number order. Required members are
 * written even when they hold zero, false or an empty value. Optional members carry a
 * DefaultValue, so a value equal to it is left off the wire and the field initializer restores it
 * on read. Every class keeps its own extension object, created on demand, to hold fields that the
 * class does not declare.
 */
namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddStarSkillBookResponse")]
  public partial class AddStarSkillBookResponse : global::ProtoBuf.IExtensible {
    public AddStarSkillBookResponse() {}

    private int _new_star;
    /// <summary>
    /// Field 1 is required, so it is written even when new_star is 0. TwosComplement encodes it as
    /// a plain varint: 3 takes one byte, but any negative value takes ten, because it is
    /// sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_star {
      get { return _new_star; }
      set { _new_star = value; }
    }

    private int _xp;
    /// <summary>
    /// Field 2 is also required. Because both fields have fixed numbers, changing 1 or 2 here would
    /// make old and new payloads decode each other's values into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp {
      get { return _xp; }
      set { _xp = value; }
    }
    /// <summary>
    /// Stays null until the serializer or a caller asks for it with createIfMissing set. It then
    /// holds any fields that arrive with numbers this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which works on the field by reference. With
    /// createIfMissing false it returns the current value, which may be null. With true it creates
    /// and stores a new extension object first if none exists.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ComposeSkillBookRequest")]
  public partial class ComposeSkillBookRequest : global::ProtoBuf.IExtensible {
    public ComposeSkillBookRequest() {}

    /// <summary>
    /// The two ids go in fields 1 and 2, and both are required. A request that fills only one of
    /// them still sends the other as 0, not as absent.
    /// </summary>
    private int _skill_book_id_1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_book_id_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_book_id_1 {
      get { return _skill_book_id_1; }
      set { _skill_book_id_1 = value; }
    }

    private int _skill_book_id_2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_book_id_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_book_id_2 {
      get { return _skill_book_id_2; }
      set { _skill_book_id_2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ComposeSkillBookResponse")]
  public partial class ComposeSkillBookResponse : global::ProtoBuf.IExtensible {
    public ComposeSkillBookResponse() {}

    /// <summary>
    /// Names the numbers that result can carry. The property at field 1 is typed int, not this
    /// enum, so callers convert between the two themselves.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_FAILED", Value=1)]
      STAR_LEVEL_FAILED = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DIFF_CONFIG_FAILED", Value=2)]
      DIFF_CONFIG_FAILED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_COMPOSE_FAILED", Value=3)]
      CANNOT_COMPOSE_FAILED = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"Failed", Value=0)]
      Failed = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"Successed", Value=1)]
      Successed = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Exist", Value=2)]
      Exist = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"Compl", Value=3)]
      Compl = 3
    }
  
    /// <summary>
    /// Because result is a plain int, any number decodes without an enum check. Cast it to
    /// ComposeSkillBookResponse.Result before comparing: a wire value of 2 compares equal to
    /// DIFF_CONFIG_FAILED after the cast.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSkillBookRequest")]
  public partial class EquipSkillBookRequest : global::ProtoBuf.IExtensible {
    public EquipSkillBookRequest() {}

    private int _pet_id;
    /// <summary>
    /// pet_id and skill_book_id in fields 1 and 2 are required and always sent. replace_slot in
    /// field 3 is optional.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_id {
      get { return _pet_id; }
      set { _pet_id = value; }
    }

    private int _skill_book_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_book_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_book_id {
      get { return _skill_book_id; }
      set { _skill_book_id = value; }
    }

    /// <summary>
    /// Optional with a default of 0. A value of 0 is not written, and a message without field 3
    /// leaves the initializer's 0 in place. The receiver therefore cannot tell an explicit 0 from
    /// an absent slot.
    /// </summary>
    private int _replace_slot = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"replace_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replace_slot {
      get { return _replace_slot; }
      set { _replace_slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSkillBookResponse")]
  public partial class EquipSkillBookResponse : global::ProtoBuf.IExtensible {
    public EquipSkillBookResponse() {}

    private int _equipped_slot;
    /// <summary>
    /// Required field 1, so the response always carries a slot number, even when that number is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipped_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipped_slot {
      get { return _equipped_slot; }
      set { _equipped_slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipSkillBookRequest")]
  public partial class UnequipSkillBookRequest : global::ProtoBuf.IExtensible {
    public UnequipSkillBookRequest() {}

    private int _pet_id;
    /// <summary>
    /// Field numbers match EquipSkillBookRequest's first two fields, so the pet and book ids are
    /// laid out the same way on the wire in both messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_id {
      get { return _pet_id; }
      set { _pet_id = value; }
    }

    private int _skill_book_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_book_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_book_id {
      get { return _skill_book_id; }
      set { _skill_book_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipSkillBookResponse")]
  public partial class UnequipSkillBookResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Declares no fields. Serializing an instance produces an empty payload unless its extension
    /// object holds unknown fields, which are written back out.
    /// </summary>
    public UnequipSkillBookResponse() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteTaskRequest")]
  public partial class CompleteTaskRequest : global::ProtoBuf.IExtensible {
    public CompleteTaskRequest() {}

    private int _next_task_id;
    /// <summary>
    /// Required field 1, always written. A value of 0 is sent as an explicit 0, not left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"next_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next_task_id {
      get { return _next_task_id; }
      set { _next_task_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteTaskResponse")]
  public partial class CompleteTaskResponse : global::ProtoBuf.IExtensible {
    public CompleteTaskResponse() {}

    private global::ProtoBuf.TaskInfoDto _task_info;
    /// <summary>
    /// The nested TaskInfoDto is written as a length-delimited submessage under field 1. Its own
    /// fields decode into a TaskInfoDto instance assigned through the setter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"task_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TaskInfoDto task_info {
      get { return _task_info; }
      set { _task_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTaskInfoRequest")]
  public partial class GetTaskInfoRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields, so its serialized form is empty unless extension data was stored on the
    /// instance.
    /// </summary>
    public GetTaskInfoRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTaskInfoResponse")]
  public partial class GetTaskInfoResponse : global::ProtoBuf.IExtensible {
    public GetTaskInfoResponse() {}

    private global::ProtoBuf.TaskInfoDto _task;
    /// <summary>
    /// Carries the same TaskInfoDto type as CompleteTaskResponse, but in a property named task
    /// rather than task_info. Both use field 1, so the two messages have the same wire layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TaskInfoDto task {
      get { return _task; }
      set { _task = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeTeamTagRequest")]
  public partial class ChangeTeamTagRequest : global::ProtoBuf.IExtensible {
    public ChangeTeamTagRequest() {}

    private string _new_tag;
    /// <summary>
    /// Strings are written as a length prefix followed by UTF-8 bytes. Because the field is
    /// required, an empty tag is still sent, as a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string new_tag {
      get { return _new_tag; }
      set { _new_tag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeTeamTagResponse")]
  public partial class ChangeTeamTagResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The response declares no fields and carries nothing beyond possible extension data.
    /// </summary>
    public ChangeTeamTagResponse() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeTeamTagPush")]
  public partial class ChangeTeamTagPush : global::ProtoBuf.IExtensible {
    public ChangeTeamTagPush() {}

    private string _new_tag;
    /// <summary>
    /// Uses the same field number and type as ChangeTeamTagRequest, so a payload of either message
    /// decodes into the other with new_tag intact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string new_tag {
      get { return _new_tag; }
      set { _new_tag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyTeamRequest")]
  public partial class GetMyTeamRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields and serializes to an empty payload.
    /// </summary>
    public GetMyTeamRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyTeamResponse")]
  public partial class GetMyTeamResponse : global::ProtoBuf.IExtensible {
    public GetMyTeamResponse() {}

    /// <summary>
    /// Optional, with a default of null. A null team is not written, and a message without field 1
    /// leaves team null, so readers must check it before use.
    /// </summary>
    private global::ProtoBuf.TeamDto _team = default(global::ProtoBuf.TeamDto);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::ProtoBuf.TeamDto))]
    public global::ProtoBuf.TeamDto team {
      get { return _team; }
      set { _team = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQuickTeamApplicationListRequest")]
  public partial class GetQuickTeamApplicationListRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields. The list comes back in the response.
    /// </summary>
    public GetQuickTeamApplicationListRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQuickTeamApplicationListResponse")]
  public partial class GetQuickTeamApplicationListResponse : global::ProtoBuf.IExtensible {
    public GetQuickTeamApplicationListResponse() {}
    
    /// <summary>
    /// The list has no setter and is created once with the object. The deserializer appends each
    /// decoded entry to it. An empty list writes nothing and reads back as an empty list, never
    /// null. Deserializing into an instance that already holds entries adds to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::ProtoBuf.QuickApplicationTeamDto> _team = new global::System.Collections.Generic.List<global::ProtoBuf.QuickApplicationTeamDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::ProtoBuf.QuickApplicationTeamDto> team {
      get { return _team; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQuickTeamInvitationListRequest")]
  public partial class GetQuickTeamInvitationListRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields and serializes to an empty payload.
    /// </summary>
    public GetQuickTeamInvitationListRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQuickTeamInvitationListResponse")]
  public partial class GetQuickTeamInvitationListResponse : global::ProtoBuf.IExtensible {
    public GetQuickTeamInvitationListResponse() {}
    
    /// <summary>
    /// Repeated field 1 works like the team list in GetQuickTeamApplicationListResponse. Entries
    /// are appended on read, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::ProtoBuf.QuickInvitationPlayerDto> _player = new global::System.Collections.Generic.List<global::ProtoBuf.QuickInvitationPlayerDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::ProtoBuf.QuickInvitationPlayerDto> player {
      get { return _player; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamLeaderLocationRequest")]
  public partial class GetTeamLeaderLocationRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields and serializes to an empty payload.
    /// </summary>
    public GetTeamLeaderLocationRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamLeaderLocationResponse")]
  public partial class GetTeamLeaderLocationResponse : global::ProtoBuf.IExtensible {
    public GetTeamLeaderLocationResponse() {}

    /// <summary>
    /// Optional nested location that defaults to null. When it is null it is left off the wire, and
    /// readers see null when field 1 is absent.
    /// </summary>
    private global::ProtoBuf.MapLocationDto _leader_location = default(global::ProtoBuf.MapLocationDto);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leader_location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::ProtoBuf.MapLocationDto))]
    public global::ProtoBuf.MapLocationDto leader_location {
      get { return _leader_location; }
      set { _leader_location = value; }
    }

    private bool _is_team_in_guardian_ui = default(bool);
    /// <summary>
    /// Optional bool defaulting to false. Only true is written, as the varint 1, so an absent field
    /// and an explicit false read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_team_in_guardian_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_team_in_guardian_ui {
      get { return _is_team_in_guardian_ui; }
      set { _is_team_in_guardian_ui = value; }
    }

    private bool _is_team_in_combat = default(bool);
    /// <summary>
    /// Same rule as field 2: false is omitted and restored by the initializer, and true is written
    /// as 1 under field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_team_in_combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_team_in_combat {
      get { return _is_team_in_combat; }
      set { _is_team_in_combat = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickOutMemberRequest")]
  public partial class KickOutMemberRequest : global::ProtoBuf.IExtensible {
    public KickOutMemberRequest() {}

    private int _member_id;
    /// <summary>
    /// Required field 1, so the id is sent even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"member_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_id {
      get { return _member_id; }
      set { _member_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickOutMemberResponse")]
  public partial class KickOutMemberResponse : global::ProtoBuf.IExtensible {
    public KickOutMemberResponse() {}

    private bool _ok;
    /// <summary>
    /// Required bool written as the varint 0 or 1. It is always present, so false is sent
    /// explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ok {
      get { return _ok; }
      set { _ok = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickOutMemberPush")]
  public partial class KickOutMemberPush : global::ProtoBuf.IExtensible {
    public KickOutMemberPush() {}

    private global::ProtoBuf.TeamOpPlayerDto _kicked_out;
    /// <summary>
    /// Required nested TeamOpPlayerDto written as a length-delimited submessage under field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"kicked_out", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TeamOpPlayerDto kicked_out {
      get { return _kicked_out; }
      set { _kicked_out = value; }
    }

    private bool _is_dismissed;
    /// <summary>
    /// Required field 2. It is sent as 0 or 1 on every push, unlike the optional bools in
    /// GetTeamLeaderLocationResponse, which omit false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_dismissed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_dismissed {
      get { return _is_dismissed; }
      set { _is_dismissed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherTeamMemberLeavePush")]
  public partial class OtherTeamMemberLeavePush : global::ProtoBuf.IExtensible {
    public OtherTeamMemberLeavePush() {}

    private int _player_id;
    /// <summary>
    /// Required field 1 holding one player id as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherTeamMemberJoinPush")]
  public partial class OtherTeamMemberJoinPush : global::ProtoBuf.IExtensible {
    public OtherTeamMemberJoinPush() {}

    private int _player_id;
    /// <summary>
    /// Two required ints. player_id in field 1 and leader_id in field 2 are both written on every
    /// push.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }

    private int _leader_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leader_id {
      get { return _leader_id; }
      set { _leader_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherTeamLeaderChangedPush")]
  public partial class OtherTeamLeaderChangedPush : global::ProtoBuf.IExtensible {
    public OtherTeamLeaderChangedPush() {}

    private int _new_leader_id;
    /// <summary>
    /// Required field 1, always present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_leader_id {
      get { return _new_leader_id; }
      set { _new_leader_id = value; }
    }
    
    /// <summary>
    /// A repeated int without packing, so each id is written with its own tag. The tag for field 2
    /// is the single byte 16, and small ids take one byte each, so the ids 5, 6 and 7 take six
    /// bytes in all. Decoded ids are appended to this get-only list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _member_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"member_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> member_id {
      get { return _member_id; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberOfflinePush")]
  public partial class MemberOfflinePush : global::ProtoBuf.IExtensible {
    public MemberOfflinePush() {}

    private global::ProtoBuf.TeamOpPlayerDto _player;
    /// <summary>
    /// Required nested player written under field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TeamOpPlayerDto player {
      get { return _player; }
      set { _player = value; }
    }

    /// <summary>
    /// Optional, with a default of null. A push with no new leader omits field 2 entirely, and
    /// readers then see null.
    /// </summary>
    private global::ProtoBuf.TeamOpPlayerDto _new_leader = default(global::ProtoBuf.TeamOpPlayerDto);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::ProtoBuf.TeamOpPlayerDto))]
    public global::ProtoBuf.TeamOpPlayerDto new_leader {
      get { return _new_leader; }
      set { _new_leader = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberOnlinePush")]
  public partial class MemberOnlinePush : global::ProtoBuf.IExtensible {
    public MemberOnlinePush() {}

    private global::ProtoBuf.TeamOpPlayerDto _player;
    /// <summary>
    /// Carries only the required player submessage in field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TeamOpPlayerDto player {
      get { return _player; }
      set { _player = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuitTeamRequest")]
  public partial class QuitTeamRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields and serializes to an empty payload.
    /// </summary>
    public QuitTeamRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuitTeamResponse")]
  public partial class QuitTeamResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no fields. An instance only serializes to bytes if extension data was stored on it.
    /// </summary>
    public QuitTeamResponse() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuitTeamPush")]
  public partial class QuitTeamPush : global::ProtoBuf.IExtensible {
    public QuitTeamPush() {}

    private global::ProtoBuf.TeamOpPlayerDto _quitter;
    /// <summary>
    /// Required nested submessage under field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"quitter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::ProtoBuf.TeamOpPlayerDto quitter {
      get { return _quitter; }
      set { _quitter = value; }
    }

    private bool _is_dismissed;
    /// <summary>
    /// Required bool in field 2, always written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_dismissed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_dismissed {
      get { return _is_dismissed; }
      set { _is_dismissed = value; }
    }

    /// <summary>
    /// Optional field 3, defaulting to null. It is omitted when null, so a reader must null-check
    /// it even when is_dismissed is false.
    /// </summary>
    private global::ProtoBuf.TeamOpPlayerDto _new_leader = default(global::ProtoBuf.TeamOpPlayerDto);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"new_leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::ProtoBuf.TeamOpPlayerDto))]
    public global::ProtoBuf.TeamOpPlayerDto new_leader {
      get { return _new_leader; }
      set { _new_leader = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplaceTeamPetRequest")]
  public partial class ReplaceTeamPetRequest : global::ProtoBuf.IExtensible {
    public ReplaceTeamPetRequest() {}

    private int _row;
    /// <summary>
    /// row, col and new_pet_id are three required ints in fields 1 to 3. All three are written on
    /// every request, including zero values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"row", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int row {
      get { return _row; }
      set { _row = value; }
    }

    private int _col;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"col", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int col {
      get { return _col; }
      set { _col = value; }
    }

    private int _new_pet_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"new_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_pet_id {
      get { return _new_pet_id; }
      set { _new_pet_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplaceTeamPetResponse")]
  public partial class ReplaceTeamPetResponse : global::ProtoBuf.IExtensible {
    public ReplaceTeamPetResponse() {}

    private bool _ok;
    /// <summary>
    /// Required bool, always sent as the varint 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ok {
      get { return _ok; }
      set { _ok = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamApplicationRequest")]
  public partial class ReplyToTeamApplicationRequest : global::ProtoBuf.IExtensible {
    public ReplyToTeamApplicationRequest() {}

    private int _applicant_id;
    /// <summary>
    /// Required field 1, written as a varint even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"applicant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int applicant_id {
      get { return _applicant_id; }
      set { _applicant_id = value; }
    }

    private bool _agreed;
    /// <summary>
    /// Required bool in field 2, so a refusal is sent explicitly as 0 rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agreed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreed {
      get { return _agreed; }
      set { _agreed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamApplicationResponse")]
  public partial class ReplyToTeamApplicationResponse : global::ProtoBuf.IExtensible {
    public ReplyToTeamApplicationResponse() {}

    /// <summary>
    /// Names the values that result can hold. The numbering starts at 1, and 0 names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=3)]
      OFFLINE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXPIRED", Value=4)]
      EXPIRED = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_FULL", Value=5)]
      TEAM_FULL = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"JOIN_OTHER_TEAM", Value=6)]
      JOIN_OTHER_TEAM = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXPLORING", Value=7)]
      EXPLORING = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_LEADER", Value=8)]
      NOT_LEADER = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_TEAM", Value=9)]
      NO_TEAM = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"COMBATTING", Value=10)]
      COMBATTING = 10,

      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"MemberFull", Value=2)]
      MemberFull = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"MemberLevelTooLow", Value=3)]
      MemberLevelTooLow = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"InTeam", Value=4)]
      InTeam = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"HasLeaved", Value=5)]
      HasLeaved = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"NoTeamDirectorl", Value=6)]
      NoTeamDirectorl = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"HasApply", Value=7)]
      HasApply = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"MemberAlreadyInTeam", Value=8)]
      MemberAlreadyInTeam = 8,

      [global::ProtoBuf.ProtoEnum(Name=@"RejectApply", Value=9)]
      RejectApply = 9,

      [global::ProtoBuf.ProtoEnum(Name=@"MemberMissing", Value=10)]
      MemberMissing = 10
    }
  
    /// <summary>
    /// The initializer and DefaultValue both use Result.OK, whose value is 1. A result of OK is
    /// therefore not written, and a reader that finds no field 1 keeps OK from the initializer. A
    /// result of TEAM_FULL is sent as the varint 5.
    /// </summary>
    private ReplyToTeamApplicationResponse.Result _result = ReplyToTeamApplicationResponse.Result.OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ReplyToTeamApplicationResponse.Result.OK)]
    public ReplyToTeamApplicationResponse.Result result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Optional nested player under field 2, defaulting to null. It is omitted when null, and
    /// readers see null when it is absent.
    /// </summary>
    private global::ProtoBuf.TeamOpPlayerDto _member = default(global::ProtoBuf.TeamOpPlayerDto);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::ProtoBuf.TeamOpPlayerDto))]
    public global::ProtoBuf.TeamOpPlayerDto member {
      get { return _member; }
      set { _member = value; }
    }
    /// <summary>
    /// Holds fields with unknown numbers once created, so they can be written back when this
    /// response is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
