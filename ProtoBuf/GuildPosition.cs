/*
 * Declares guild position names for protobuf-net in several sets, each drawing on the numbers 1 to
 * 6, so many names share one value. A C# enum value is only its number, so code cannot tell which
 * set a received value came from, and equality between names of different sets compares numbers
 * only.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildPosition")]
  public enum GuildPosition
  {
    /// <summary>
    /// For example GPOS_VicePresident, GuildPosition_Guest, Boss and GUILD_POSITION_PRESIDENT are
    /// all 1, so GuildPosition.Boss == GuildPosition.GPOS_VicePresident is true.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_VicePresident", Value=1)]
    GPOS_VicePresident = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_General", Value=2)]
    GPOS_General = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_Elites", Value=3)]
    GPOS_Elites = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_Normal", Value=4)]
    GPOS_Normal = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_Applyer", Value=5)]
    GPOS_Applyer = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GPOS_Invite", Value=6)]
    GPOS_Invite = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_Guest", Value=1)]
    GuildPosition_Guest = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_Common", Value=2)]
    GuildPosition_Common = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_SeniorCommon", Value=3)]
    GuildPosition_SeniorCommon = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_Honorary", Value=4)]
    GuildPosition_Honorary = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_ViceJefe", Value=5)]
    GuildPosition_ViceJefe = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildPosition_Jefe", Value=6)]
    GuildPosition_Jefe = 6,

    /// <summary>
    /// Enum.ToString on a value shared by several names returns one of them without a defined
    /// choice, so text derived from ToString may show a name from any set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Boss", Value=1)]
    Boss = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ViceBoss", Value=2)]
    ViceBoss = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Deacon", Value=3)]
    Deacon = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Elite", Value=4)]
    Elite = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Member", Value=5)]
    Member = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Newbie", Value=6)]
    Newbie = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"OfficePromotion", Value=2)]
    OfficePromotion = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ExecutivePresident", Value=3)]
    ExecutivePresident = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Chairman", Value=4)]
    Chairman = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GroupLeader", Value=5)]
    GroupLeader = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"DivisionCommander", Value=6)]
    DivisionCommander = 6,

    /// <summary>
    /// Declared out of numeric order: this set starts with 6, then 1, 2, 4 and 5, and has no member
    /// for 3.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_POSITION_TRAINEE_MEMBER", Value=6)]
    GUILD_POSITION_TRAINEE_MEMBER = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_POSITION_PRESIDENT", Value=1)]
    GUILD_POSITION_PRESIDENT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_POSITION_VICE_PRESIDENT", Value=2)]
    GUILD_POSITION_VICE_PRESIDENT = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_POSITION_ELITE", Value=4)]
    GUILD_POSITION_ELITE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_POSITION_MEMBER", Value=5)]
    GUILD_POSITION_MEMBER = 5
  }
}
