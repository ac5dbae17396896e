/*
 * Six skill kinds numbered 0 to 5. PHYSICAL is 0, so an unset value of this type reads as
 * PHYSICAL. NORMAL here is 5, a different member from the NORMAL of SkillEmitPriorityType, which
 * is 11.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SkillType")]
  public enum SkillType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PHYSICAL", Value=0)]
    PHYSICAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MAGIC", Value=1)]
    MAGIC = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"REAL", Value=2)]
    REAL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PASSIVE", Value=3)]
    PASSIVE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TALENT", Value=4)]
    TALENT = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=5)]
    NORMAL = 5
  }
}
