/*
 * Defines ScienceType as four sets of three names that each reuse the values 1, 2 and 3. Courage,
 * SCIENCE_ATTACK, SCT_BATTLE and COURAGE_TREE_LEVEL all equal 1, and likewise for 2 and 3. Only
 * the number goes on the wire, so a reader that receives 1 cannot tell which of those names the
 * sender used.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ScienceType")]
  public enum ScienceType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Courage", Value=1)]
    Courage = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Wisdom", Value=2)]
    Wisdom = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Justice", Value=3)]
    Justice = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_ATTACK", Value=1)]
    SCIENCE_ATTACK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_BLOOD", Value=2)]
    SCIENCE_BLOOD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_DEFENCE", Value=3)]
    SCIENCE_DEFENCE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_BATTLE", Value=1)]
    SCT_BATTLE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_IDLE", Value=2)]
    SCT_IDLE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_GATHER", Value=3)]
    SCT_GATHER = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COURAGE_TREE_LEVEL", Value=1)]
    COURAGE_TREE_LEVEL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"WISDOM_TREE_LEVEL", Value=2)]
    WISDOM_TREE_LEVEL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"JUSTICE_TREE_LEVEL", Value=3)]
    JUSTICE_TREE_LEVEL = 3
  }
}
