/*
 * Five judgement kinds numbered 1 to 5. There is no member with the value 0, so a default value of
 * this type matches none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SkillJudgeType")]
  public enum SkillJudgeType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TARGET_DODGE", Value=1)]
    TARGET_DODGE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TARGET_PARRY", Value=2)]
    TARGET_PARRY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TARGET_CRIT", Value=3)]
    TARGET_CRIT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TARGET_IRON_BODY", Value=4)]
    TARGET_IRON_BODY = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"DAMAGE_SHIELD", Value=5)]
    DAMAGE_SHIELD = 5
  }
}
