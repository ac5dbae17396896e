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

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_ATTACK", Value=4)]
    SCIENCE_ATTACK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_BLOOD", Value=5)]
    SCIENCE_BLOOD = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"SCIENCE_DEFENCE", Value=6)]
    SCIENCE_DEFENCE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_BATTLE", Value=7)]
    SCT_BATTLE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_IDLE", Value=8)]
    SCT_IDLE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"SCT_GATHER", Value=9)]
    SCT_GATHER = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"COURAGE_TREE_LEVEL", Value=10)]
    COURAGE_TREE_LEVEL = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"WISDOM_TREE_LEVEL", Value=11)]
    WISDOM_TREE_LEVEL = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"JUSTICE_TREE_LEVEL", Value=12)]
    JUSTICE_TREE_LEVEL = 12
  }
}
