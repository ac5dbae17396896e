/*
 * An enum with no named members; EnumPassthru makes protobuf-net pass any integer through as it
 * is.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ResponseChallengeActivityType", EnumPassthru=true)]
  public enum ResponseChallengeActivityType
  {
  }
}
