/*
 * Lists the reasons a match can fail as enum values 0 through 7, which are sent by number. Because
 * VirtualResonOutOfOpenTime is the member valued 0, it is also default(VirtualNoMatchResonType),
 * so an uninitialised variable of this type already names that reason.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"VirtualNoMatchResonType")]
  public enum VirtualNoMatchResonType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonOutOfOpenTime", Value=0)]
    VirtualResonOutOfOpenTime = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonPlatform", Value=1)]
    VirtualResonPlatform = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonIsHaveRecord", Value=2)]
    VirtualResonIsHaveRecord = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonIsMatching", Value=3)]
    VirtualResonIsMatching = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonNotFind", Value=4)]
    VirtualResonNotFind = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonIsOnPrepare", Value=5)]
    VirtualResonIsOnPrepare = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonIsOnCombat", Value=6)]
    VirtualResonIsOnCombat = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"VirtualResonTeamLimit", Value=7)]
    VirtualResonTeamLimit = 7
  }
}
