using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ResponseChallengeActivityType")]
  public enum ResponseChallengeActivityType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ResponseChallengeActivityType_1", Value=1)]
    ResponseChallengeActivityType_1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ResponseChallengeActivityType_2", Value=2)]
    ResponseChallengeActivityType_2 = 2
  }
}
