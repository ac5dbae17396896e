/*
 * Numbers the guild operations 1 to 11 for protobuf-net, each with a distinct value, so the
 * operation can be recovered from its wire number alone.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildOp")]
  public enum GuildOp
  {
    /// <summary>
    /// A new operation needs an unused number set as both the C# value and the ProtoEnum Value;
    /// reusing a number would make two names share one value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_Create", Value=1)]
    GuildOp_Create = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_Join", Value=2)]
    GuildOp_Join = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_Quit", Value=3)]
    GuildOp_Quit = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ActiveQuit", Value=4)]
    GuildOp_ActiveQuit = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ApplyOverride", Value=5)]
    GuildOp_ApplyOverride = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_UpdateIntro", Value=6)]
    GuildOp_UpdateIntro = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_DismissGuild", Value=7)]
    GuildOp_DismissGuild = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ManagerFire", Value=8)]
    GuildOp_ManagerFire = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ManagerScience", Value=9)]
    GuildOp_ManagerScience = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ChangeBoss", Value=10)]
    GuildOp_ChangeBoss = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildOp_ChangeLogo", Value=11)]
    GuildOp_ChangeLogo = 11
  }
}
