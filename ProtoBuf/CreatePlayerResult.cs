/*
 * Result codes for player creation. succ is 0, which is also the default value of the enum type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CreatePlayerResult")]
  public enum CreatePlayerResult
  {
    [global::ProtoBuf.ProtoEnum(Name=@"succ", Value=0)]
    succ = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"same_name_existed", Value=1)]
    same_name_existed = 1
  }
}
