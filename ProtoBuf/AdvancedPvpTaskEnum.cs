using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// A protobuf enum contract with no members; values come only from casts.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AdvancedPvpTaskEnum")]
  public enum AdvancedPvpTaskEnum
  {
  }
}
