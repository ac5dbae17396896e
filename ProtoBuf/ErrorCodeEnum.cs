/*
 * Wire enum with two members, SERVER_ERROR mapped to 1 and CLIENT_ERROR to 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ErrorCodeEnum")]
  public enum ErrorCodeEnum
  {
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_ERROR", Value=1)]
    SERVER_ERROR = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_ERROR", Value=2)]
    CLIENT_ERROR = 2
  }
}
