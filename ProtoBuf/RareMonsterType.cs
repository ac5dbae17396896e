/*
 * A protobuf-net enum with two members, RMT_DRAGON as 1 and RMT_GHOST as 2, written as those
 * numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"RareMonsterType")]
  public enum RareMonsterType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"RMT_DRAGON", Value=1)]
    RMT_DRAGON = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RMT_GHOST", Value=2)]
    RMT_GHOST = 2
  }
}
