/*
 * Selects a target as self (1) or enemy (2); no member has 0, the default for an unset field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TargetType")]
  public enum TargetType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TYPE_SELF", Value=1)]
    TYPE_SELF = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TYPE_ENEMY", Value=2)]
    TYPE_ENEMY = 2
  }
}
