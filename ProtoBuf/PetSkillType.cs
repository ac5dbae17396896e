/*
 * Maps four skill type names to the numbers 1 to 4 for protobuf serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetSkillType")]
  public enum PetSkillType
  {
    /// <summary>
    /// No member is 0, so default(PetSkillType) has no name in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PET_SKILL_TYPE_INNATE", Value=1)]
    PET_SKILL_TYPE_INNATE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SKILL_TYPE_EVOLUTION", Value=2)]
    PET_SKILL_TYPE_EVOLUTION = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SKILL_TYPE_FIGHTING", Value=3)]
    PET_SKILL_TYPE_FIGHTING = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PET_SKILL_TYPE_LEARNED", Value=4)]
    PET_SKILL_TYPE_LEARNED = 4
  }
}
