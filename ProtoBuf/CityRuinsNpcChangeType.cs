/*
 * Protobuf enum with wire values 1 to 3, one name each; default(CityRuinsNpcChangeType) is 0,
 * which matches none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CityRuinsNpcChangeType")]
  public enum CityRuinsNpcChangeType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"CRCT_REMOVE", Value=1)]
    CRCT_REMOVE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CRCT_ADD", Value=2)]
    CRCT_ADD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CRCT_UPDATE", Value=3)]
    CRCT_UPDATE = 3
  }
}
