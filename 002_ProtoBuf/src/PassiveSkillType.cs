using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PassiveSkillType")]
  public enum PassiveSkillType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_0", Value=0)]
    PassiveSkillType_0 = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_1", Value=1)]
    PassiveSkillType_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_2", Value=2)]
    PassiveSkillType_2 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_3", Value=3)]
    PassiveSkillType_3 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_4", Value=4)]
    PassiveSkillType_4 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"PassiveSkillType_5", Value=5)]
    PassiveSkillType_5 = 5
  }
}
