/*
 * Empty enum with EnumPassthru, so protobuf-net keeps any wire value as its raw number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"PassiveSkillType", EnumPassthru=true)]
  public enum PassiveSkillType
  {
  }
}
