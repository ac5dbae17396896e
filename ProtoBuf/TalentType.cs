/*
 * Enumerates talent values in two pairs that share numbers: CHANGE and TYPE_GOOD are both 1, and
 * DEVUPGRADE and TYPE_BAD are both 2, so the members of a pair cannot be told apart by value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TalentType")]
  public enum TalentType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DEVUPGRADE", Value=2)]
    DEVUPGRADE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE", Value=1)]
    CHANGE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TYPE_GOOD", Value=1)]
    TYPE_GOOD = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TYPE_BAD", Value=2)]
    TYPE_BAD = 2
  }
}
