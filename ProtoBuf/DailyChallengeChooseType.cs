/*
 * Three challenge choice codes numbered 1 to 3. The type's default, 0, names none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"DailyChallengeChooseType")]
  public enum DailyChallengeChooseType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_ME", Value=1)]
    CHALLENGE_ME = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_LINE", Value=2)]
    CHALLENGE_LINE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_WEAPON", Value=3)]
    CHALLENGE_WEAPON = 3
  }
}
