/*
 * Memberless enum; EnumPassthru makes the serializer carry any integer unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"EventSkillType", EnumPassthru=true)]
  public enum EventSkillType
  {
  }
}
