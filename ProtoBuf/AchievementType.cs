/*
 * A protobuf enum contract with no members; values come only from casts.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"AchievementType")]
  public enum AchievementType
  {
  }
}
