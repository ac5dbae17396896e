/*
 * Names treasure map event kinds as protobuf enum values 1 to 4. No member is 0, so an unset field
 * of this type matches none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TreasureMapEventType")]
  public enum TreasureMapEventType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Battle", Value=1)]
    Battle = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Dig", Value=2)]
    Dig = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Explore", Value=3)]
    Explore = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Recruit", Value=4)]
    Recruit = 4
  }
}
