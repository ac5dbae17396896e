/*
 * Names five quality levels with values 1 to 5, from WHITE up to ORANGE in declared order; no
 * member has value 0, so default(RefinedPropertyQuality) is unnamed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RefinedPropertyQuality")]
  public enum RefinedPropertyQuality
  {
    [global::ProtoBuf.ProtoEnum(Name=@"REFINED_PROPERTY_QUALITY_WHITE", Value=1)]
    REFINED_PROPERTY_QUALITY_WHITE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"REFINED_PROPERTY_QUALITY_GREEN", Value=2)]
    REFINED_PROPERTY_QUALITY_GREEN = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"REFINED_PROPERTY_QUALITY_BLUE", Value=3)]
    REFINED_PROPERTY_QUALITY_BLUE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"REFINED_PROPERTY_QUALITY_PURPLE", Value=4)]
    REFINED_PROPERTY_QUALITY_PURPLE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"REFINED_PROPERTY_QUALITY_ORANGE", Value=5)]
    REFINED_PROPERTY_QUALITY_ORANGE = 5
  }
}
