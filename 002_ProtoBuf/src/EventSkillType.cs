using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EventSkillType")]
  public enum EventSkillType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"EventSkillType_1", Value=1)]
    EventSkillType_1 = 1
  }
}
