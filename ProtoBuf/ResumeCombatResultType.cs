/*
 * Names five codes used when resuming combat, numbered 1 to 5. protobuf-net writes the numbers, so
 * reordering members is harmless, but changing a Value breaks the other side.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ResumeCombatResultType")]
  public enum ResumeCombatResultType
  {
    /// <summary>
    /// default(ResumeCombatResultType) is 0, which none of these members names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RESUME_COBMAT_SEND_START", Value=1)]
    RESUME_COBMAT_SEND_START = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RESUME_COMBAT_SEND_END_ROUND", Value=2)]
    RESUME_COMBAT_SEND_END_ROUND = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RESUME_COMBAT_SEND_GET_RESULT", Value=3)]
    RESUME_COMBAT_SEND_GET_RESULT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RESUME_COMBAT_SYNC_STATE", Value=4)]
    RESUME_COMBAT_SYNC_STATE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RESUME_COMBAT_TIME_OUT", Value=5)]
    RESUME_COMBAT_TIME_OUT = 5
  }
}
