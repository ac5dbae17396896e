/*
 * Numbers four stages from 1 to 4, running from ceremony through feast and feast-over to success.
 * No member has the value 0, so default(WeddingProcess) names no stage.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"WeddingProcess")]
  public enum WeddingProcess
  {
    [global::ProtoBuf.ProtoEnum(Name=@"WeddingCeremony", Value=1)]
    WeddingCeremony = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"WeddingFeast", Value=2)]
    WeddingFeast = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"WeddingFeastOver", Value=3)]
    WeddingFeastOver = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"WeddingSuccess", Value=4)]
    WeddingSuccess = 4
  }
}
