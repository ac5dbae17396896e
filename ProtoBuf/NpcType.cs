using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Kind of an npc.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcType")]
  public enum NpcType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NT_COLLECT", Value=1)]
    NT_COLLECT = 1
  }
}
