/*
 * Lists mail categories as a protobuf enum whose ProtoEnum attributes fix each member's wire name
 * and number, so both sides agree on the integer sent. Numbers run from 0 with gaps at 8, 9, 29
 * and 32, which belong to no member. The contract has no EnumPassthru, so protobuf-net rejects an
 * incoming number that no member carries.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MailType")]
  public enum MailType
  {
    /// <summary>
    /// Profile is 0, the enum's default, so a MailType that was never set reads as Profile.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Profile", Value=0)]
    Profile = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Star", Value=1)]
    Star = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Lord", Value=2)]
    Lord = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Artifact", Value=3)]
    Artifact = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DynamicInvade", Value=4)]
    DynamicInvade = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Oprate", Value=5)]
    Oprate = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Reward", Value=6)]
    Reward = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"Daemon", Value=7)]
    Daemon = 7,

    /// <summary>
    /// Numbering resumes at 10 after 7; changing any Value here changes which member an existing
    /// message decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Arena", Value=10)]
    Arena = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"Paymanage", Value=11)]
    Paymanage = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"Multiexp", Value=12)]
    Multiexp = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"Guardian", Value=13)]
    Guardian = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"Stackbuild", Value=14)]
    Stackbuild = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"Vote", Value=15)]
    Vote = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"Express", Value=16)]
    Express = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"Glory", Value=17)]
    Glory = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"Marry", Value=18)]
    Marry = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"Throne", Value=19)]
    Throne = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"Statue", Value=20)]
    Statue = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"GameAssistant", Value=21)]
    GameAssistant = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"Begining", Value=22)]
    Begining = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"Seasonsparring", Value=23)]
    Seasonsparring = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"ToolRefund", Value=24)]
    ToolRefund = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"Christmas", Value=25)]
    Christmas = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"NewYearRed", Value=26)]
    NewYearRed = 26,

    [global::ProtoBuf.ProtoEnum(Name=@"Rename", Value=27)]
    Rename = 27,

    [global::ProtoBuf.ProtoEnum(Name=@"UnionTemple", Value=28)]
    UnionTemple = 28,

    /// <summary>
    /// 30 follows 28; no member uses 29.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ExchangeTool", Value=30)]
    ExchangeTool = 30,

    [global::ProtoBuf.ProtoEnum(Name=@"HalloweenTick", Value=31)]
    HalloweenTick = 31,

    /// <summary>
    /// 33 follows 31; no member uses 32.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NewYearRedCollect", Value=33)]
    NewYearRedCollect = 33,

    [global::ProtoBuf.ProtoEnum(Name=@"HalloweenTickWeb", Value=34)]
    HalloweenTickWeb = 34,

    [global::ProtoBuf.ProtoEnum(Name=@"Crosssvrfight", Value=35)]
    Crosssvrfight = 35,

    [global::ProtoBuf.ProtoEnum(Name=@"Mapnsattack", Value=36)]
    Mapnsattack = 36,

    [global::ProtoBuf.ProtoEnum(Name=@"NewYearDrop", Value=37)]
    NewYearDrop = 37,

    [global::ProtoBuf.ProtoEnum(Name=@"Tianmingjing", Value=38)]
    Tianmingjing = 38,

    /// <summary>
    /// 39 is the highest number; a new member needs an unused number in both the C# value and the
    /// ProtoEnum Value, since the attribute sets the wire number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderElection", Value=39)]
    LeaderElection = 39
  }
}
