/*
 * Defines the numeric codes for combat event kinds as a protobuf enum. Each name is paired with
 * the same number in C# and on the wire, and that number is what gets written and read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Numbering starts at 1 and runs without gaps to 14. A variable of this type left at its default
  /// therefore holds 0, which matches no member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CombaterEventType")]
  public enum CombaterEventType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"COMB_ATK", Value=1)]
    COMB_ATK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_CONTROL", Value=2)]
    COMB_CONTROL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_CASTING", Value=3)]
    COMB_CASTING = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_SPEEDUP", Value=4)]
    COMB_SPEEDUP = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_SPEEDDOWN", Value=5)]
    COMB_SPEEDDOWN = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_SILENCE", Value=6)]
    COMB_SILENCE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_BUFF", Value=7)]
    COMB_BUFF = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_RECHARGE", Value=8)]
    COMB_RECHARGE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_HEAL", Value=9)]
    COMB_HEAL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_INFECTION", Value=10)]
    COMB_INFECTION = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_REMOVESOMETHING", Value=11)]
    COMB_REMOVESOMETHING = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_TRANSFER", Value=12)]
    COMB_TRANSFER = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"COMB_WAVE", Value=13)]
    COMB_WAVE = 13,

    /// <summary>
    /// COMB_ABSORB holds the highest value. A new code must take an unused number such as 15,
    /// because reusing a number would make old data read as the new name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMB_ABSORB", Value=14)]
    COMB_ABSORB = 14
  }
}
