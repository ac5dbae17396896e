/*
 * Carries the server's answer to a sweep activity combat request as one required enum under field
 * number 1, encoded by protobuf-net. The nested enum lists the outcomes. The extension object
 * keeps any fields whose numbers this class does not map, so they survive a decode and re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepActivityCombatResponse")]
  public class SweepActivityCombatResponse : global::ProtoBuf.IExtensible
  {
    public SweepActivityCombatResponse() {}
    
    /// <summary>
    /// A new instance holds 0, which no SweepActivityCombatResult member has, so it carries an
    /// unnamed value until assigned or decoded.
    /// </summary>
    private SweepActivityCombatResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SweepActivityCombatResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"SweepActivityCombatResult")]
    public enum SweepActivityCombatResult
    {
      [global::ProtoBuf.ProtoEnum(Name=@"UNKOWN", Value=1)]
      UNKOWN = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"INVALID_COMBAT_TYPE", Value=2)]
      INVALID_COMBAT_TYPE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"NOT_ACTIVE_TIME", Value=3)]
      NOT_ACTIVE_TIME = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=4)]
      SUCCESS = 4
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
