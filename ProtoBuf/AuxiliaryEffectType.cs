/*
 * Kinds of auxiliary effect on the wire: 1 is a buff, 2 is a title, and 0 is undeclared.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"AuxiliaryEffectType")]
  public enum AuxiliaryEffectType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Type_Buff", Value=1)]
    Type_Buff = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Type_Title", Value=2)]
    Type_Title = 2
  }
}
