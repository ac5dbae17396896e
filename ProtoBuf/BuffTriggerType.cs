/*
 * Protobuf enum naming three wire values, 1 to 3; its default 0 matches none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"BuffTriggerType")]
  public enum BuffTriggerType
  {
    /// <summary>
    /// An unassigned field of this type holds 0, which has no name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TRIGGER_TYPE_BEFORE_ATTACK", Value=1)]
    BUFF_TRIGGER_TYPE_BEFORE_ATTACK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TRIGGER_TYPE_AFTER_ATTACK", Value=2)]
    BUFF_TRIGGER_TYPE_AFTER_ATTACK = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_TRIGGER_TYPE_DIE", Value=3)]
    BUFF_TRIGGER_TYPE_DIE = 3
  }
}
