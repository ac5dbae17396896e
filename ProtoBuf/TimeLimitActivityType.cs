/*
 * Names the kinds of time-limited activity exchanged as protobuf enum values, numbered 1 through
 * 10, with no member at zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Only the number goes on the wire, so each Value here must match the peer's schema. Renumbering
  /// or reusing a value changes what existing messages mean.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TimeLimitActivityType")]
  public enum TimeLimitActivityType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Starcraft", Value=1)]
    Starcraft = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Gift", Value=2)]
    Gift = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Pet", Value=3)]
    Pet = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Title", Value=4)]
    Title = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"SkinStarcraft", Value=5)]
    SkinStarcraft = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ChapterCombat", Value=6)]
    ChapterCombat = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ChapterTimeAttack", Value=7)]
    ChapterTimeAttack = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"LimitedTimeOrder", Value=8)]
    LimitedTimeOrder = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"MallPicture", Value=9)]
    MallPicture = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"PersonalCombat", Value=10)]
    PersonalCombat = 10
  }
}
