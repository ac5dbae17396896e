using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ClientShareType")]
  public enum ClientShareType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ClientShareType_1", Value=1)]
    ClientShareType_1 = 1
  }
}
