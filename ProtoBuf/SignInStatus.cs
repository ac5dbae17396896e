/*
 * Four statuses numbered 0 to 3. NotSigned is 0, so an unset value of this type reads as
 * NotSigned; UnSigned is a separate member with the value 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SignInStatus")]
  public enum SignInStatus
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NotSigned", Value=0)]
    NotSigned = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Signed", Value=1)]
    Signed = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Reissued", Value=2)]
    Reissued = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"UnSigned", Value=3)]
    UnSigned = 3
  }
}
