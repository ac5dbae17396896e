/*
 * Maps four protobuf enum names to the numbers 1 to 4 for serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PetFeatureConditionType")]
  public enum PetFeatureConditionType
  {
    /// <summary>
    /// No member has the value 0, so default(PetFeatureConditionType) matches none of these names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FEATURE_COND_LEVEL", Value=1)]
    FEATURE_COND_LEVEL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FEATURE_COND_RANDOM", Value=2)]
    FEATURE_COND_RANDOM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FEATURE_COND_CULTURE", Value=3)]
    FEATURE_COND_CULTURE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FEATURE_COND_SKILL_BOOK", Value=4)]
    FEATURE_COND_SKILL_BOOK = 4
  }
}
