/*
 * Protobuf enum with wire values 1 and 2; 0, the C# default, has no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ChatHyperLinkQuickFunction")]
  public enum ChatHyperLinkQuickFunction
  {
    [global::ProtoBuf.ProtoEnum(Name=@"SetupTeam", Value=1)]
    SetupTeam = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Mail", Value=2)]
    Mail = 2
  }
}
