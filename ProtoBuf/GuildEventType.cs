/*
 * Enum of guild event codes, serialized by number. It lists three sets of names, GEVT_*,
 * GuildEvent_* and upper-case names, over one shared range. Most values appear in more than one
 * set, and 10 through 130 belong to all three, though the sets assign different events to each
 * number. Names with the same value compare equal. A switch over this enum can hold only one case
 * label per value, and ToString may return any of the names that share a value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildEventType")]
  public enum GuildEventType
  {
    /// <summary>
    /// GEVT_* codes run from 10 to 160 in steps of 10, with 131 as the one extra value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_FightEnd", Value=10)]
    GEVT_FightEnd = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_ApprovalApplicant", Value=20)]
    GEVT_ApprovalApplicant = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RefuseApplicant", Value=30)]
    GEVT_RefuseApplicant = 30,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_AppointVicePresident", Value=40)]
    GEVT_AppointVicePresident = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_HandOverPresident", Value=50)]
    GEVT_HandOverPresident = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RemoveVicePresident", Value=60)]
    GEVT_RemoveVicePresident = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RemoveNormalMember", Value=70)]
    GEVT_RemoveNormalMember = 70,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RefuseInvite", Value=80)]
    GEVT_RefuseInvite = 80,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_AgreeMerge", Value=90)]
    GEVT_AgreeMerge = 90,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RefuseMerge", Value=100)]
    GEVT_RefuseMerge = 100,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RestoreGuild", Value=110)]
    GEVT_RestoreGuild = 110,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_SystemDisolved", Value=120)]
    GEVT_SystemDisolved = 120,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_FighterChange", Value=130)]
    GEVT_FighterChange = 130,

    /// <summary>
    /// 131 also belongs to GuildEvent_MergeFailed below.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RallyResult", Value=131)]
    GEVT_RallyResult = 131,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_FightStart", Value=140)]
    GEVT_FightStart = 140,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_RefuseFighter", Value=150)]
    GEVT_RefuseFighter = 150,

    [global::ProtoBuf.ProtoEnum(Name=@"GEVT_GuildLevelUp", Value=160)]
    GEVT_GuildLevelUp = 160,

    /// <summary>
    /// The GuildEvent_* set reuses 10 to 160, so for example 30 is both GEVT_RefuseApplicant and
    /// GuildEvent_MemberJoin.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_Create", Value=10)]
    GuildEvent_Create = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_ChangeName", Value=20)]
    GuildEvent_ChangeName = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MemberJoin", Value=30)]
    GuildEvent_MemberJoin = 30,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MemberQuit", Value=40)]
    GuildEvent_MemberQuit = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MemberContribute", Value=50)]
    GuildEvent_MemberContribute = 50,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MemberBlessing", Value=60)]
    GuildEvent_MemberBlessing = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_ScienceLevelUp", Value=70)]
    GuildEvent_ScienceLevelUp = 70,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_LevelUp", Value=80)]
    GuildEvent_LevelUp = 80,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_ChangePosition", Value=90)]
    GuildEvent_ChangePosition = 90,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_LevelComplete", Value=100)]
    GuildEvent_LevelComplete = 100,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_BecomeMember", Value=110)]
    GuildEvent_BecomeMember = 110,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MergeSomeone", Value=120)]
    GuildEvent_MergeSomeone = 120,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_BeMerged", Value=130)]
    GuildEvent_BeMerged = 130,

    /// <summary>
    /// Shares 131 with GEVT_RallyResult. No upper-case name uses 131.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_MergeFailed", Value=131)]
    GuildEvent_MergeFailed = 131,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_RespondSomeOne", Value=140)]
    GuildEvent_RespondSomeOne = 140,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_RefuseSomeone", Value=150)]
    GuildEvent_RefuseSomeone = 150,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildEvent_UpdateManifesto", Value=160)]
    GuildEvent_UpdateManifesto = 160,

    /// <summary>
    /// The upper-case names start here. MEMBER_BLESSING, SCIENCE_LEVEL_UP, GUILD_LEVEL_UP and
    /// UPDATE_MANIFESTO take the same numbers as their GuildEvent_* counterparts.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_BLESSING", Value=60)]
    MEMBER_BLESSING = 60,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_LEVEL_UP", Value=70)]
    SCIENCE_LEVEL_UP = 70,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LEVEL_UP", Value=80)]
    GUILD_LEVEL_UP = 80,

    [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_MANIFESTO", Value=160)]
    UPDATE_MANIFESTO = 160,

    /// <summary>
    /// From here on, the upper-case names line up with neither earlier set. For example, 20 is
    /// NEW_MEMBER_JOIN here, but it is GEVT_ApprovalApplicant and GuildEvent_ChangeName above.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CREATE_GUILD_EVENT", Value=10)]
    CREATE_GUILD_EVENT = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"NEW_MEMBER_JOIN", Value=20)]
    NEW_MEMBER_JOIN = 20,

    /// <summary>
    /// 30 is MEMBER_QUITE here, but it is GEVT_RefuseApplicant and GuildEvent_MemberJoin above.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_QUITE", Value=30)]
    MEMBER_QUITE = 30,

    /// <summary>
    /// 40 is also GEVT_AppointVicePresident and GuildEvent_MemberQuit.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_CHANGE_POSITION", Value=40)]
    MEMBER_CHANGE_POSITION = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"CONTIRBUTE", Value=50)]
    CONTIRBUTE = 50,

    /// <summary>
    /// 90 is also GEVT_AgreeMerge and GuildEvent_ChangePosition.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MERGE_GUILD_EVENT", Value=90)]
    MERGE_GUILD_EVENT = 90,

    [global::ProtoBuf.ProtoEnum(Name=@"BUILD_ENOUGH_TO_LEVEL_UP", Value=100)]
    BUILD_ENOUGH_TO_LEVEL_UP = 100,

    [global::ProtoBuf.ProtoEnum(Name=@"TRAINEE_BECOME_MEMBER", Value=110)]
    TRAINEE_BECOME_MEMBER = 110,

    [global::ProtoBuf.ProtoEnum(Name=@"START_DISMISS_GUILD_EVENT", Value=120)]
    START_DISMISS_GUILD_EVENT = 120,

    /// <summary>
    /// 130 is also GEVT_FighterChange and GuildEvent_BeMerged. 140, 150 and 160 have no upper-case
    /// name apart from UPDATE_MANIFESTO at 160.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SERVICE_CHARGE_NOT_ENOUGH", Value=130)]
    SERVICE_CHARGE_NOT_ENOUGH = 130
  }
}
