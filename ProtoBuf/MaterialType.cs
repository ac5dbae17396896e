/*
 * Protobuf enum of material categories with each wire name and number pinned by ProtoEnum. Numbers
 * 1 to 24 are contiguous, then 26 and 29; 0, 25, 27 and 28 belong to no member, and without
 * EnumPassthru protobuf-net rejects them when read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"MaterialType")]
  public enum MaterialType
  {
    /// <summary>
    /// MATERIAL is 1, so default(MaterialType), which is 0, names no category.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MATERIAL", Value=1)]
    MATERIAL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PROPS", Value=2)]
    PROPS = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL", Value=3)]
    SPECIAL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM", Value=4)]
    GEM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GRIM", Value=5)]
    GRIM = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RUNE", Value=6)]
    RUNE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_STONE", Value=7)]
    STAR_STONE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"COMPOSE", Value=8)]
    COMPOSE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_SKILL", Value=9)]
    BOOK_SKILL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_SPEED", Value=10)]
    BOOK_SPEED = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_LIFE", Value=11)]
    BOOK_LIFE = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_ATTACK", Value=12)]
    BOOK_ATTACK = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_DEFENSE", Value=13)]
    BOOK_DEFENSE = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_BEST", Value=14)]
    INNER_BEST = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_ATTACK", Value=15)]
    INNER_ATTACK = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_SPEED", Value=16)]
    INNER_SPEED = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_LIFE", Value=17)]
    INNER_LIFE = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_PVP", Value=18)]
    INNER_PVP = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"INNER_PVE", Value=19)]
    INNER_PVE = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"PVP_TICKET", Value=20)]
    PVP_TICKET = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"PVE_TICKET", Value=21)]
    PVE_TICKET = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"MELEE_WEAPON", Value=22)]
    MELEE_WEAPON = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"STICK_HEAD", Value=23)]
    STICK_HEAD = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_CARD", Value=24)]
    CHANGE_CARD = 24,

    /// <summary>
    /// 26 follows 24, leaving 25 unassigned; the number, not the name or position, identifies a
    /// member on the wire, so reusing one would change how stored messages decode.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BOOK_METAPHYSIC", Value=26)]
    BOOK_METAPHYSIC = 26,

    [global::ProtoBuf.ProtoEnum(Name=@"RIDE_SKIN", Value=29)]
    RIDE_SKIN = 29
  }
}
