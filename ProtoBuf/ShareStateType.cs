/*
 * Three states numbered 0 to 2. None is 0, so a value of this type that is left unset reads as
 * None.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ShareStateType")]
  public enum ShareStateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"IsDoing", Value=1)]
    IsDoing = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EndDone", Value=2)]
    EndDone = 2
  }
}
