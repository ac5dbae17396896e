/*
 * Enumerates title kinds sent as protobuf enum values. The values are not contiguous: 1 to 8, then
 * 11 to 16, then 22 to 24.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TitleType")]
  public enum TitleType
  {
    /// <summary>
    /// Numbering starts at 1, so the C# default of 0 matches no member. A TitleType field left
    /// unset holds 0 rather than Notitle.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Notitle", Value=1)]
    Notitle = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank1", Value=2)]
    MaleRank1 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank2", Value=3)]
    MaleRank2 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank3", Value=4)]
    MaleRank3 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank4", Value=5)]
    MaleRank4 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank5", Value=6)]
    MaleRank5 = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank6", Value=7)]
    MaleRank6 = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"MaleRank7", Value=8)]
    MaleRank7 = 8,

    /// <summary>
    /// For N from 1 to 6, each FemaleRankN is MaleRankN plus 9: MaleRank3 is 4 and FemaleRank3 is
    /// 13. MaleRank7, at 8, has no female counterpart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank1", Value=11)]
    FemaleRank1 = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank2", Value=12)]
    FemaleRank2 = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank3", Value=13)]
    FemaleRank3 = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank4", Value=14)]
    FemaleRank4 = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank5", Value=15)]
    FemaleRank5 = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"FemaleRank6", Value=16)]
    FemaleRank6 = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"AddFriend", Value=22)]
    AddFriend = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"FirstMan", Value=23)]
    FirstMan = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"FirstWoMan", Value=24)]
    FirstWoMan = 24
  }
}
