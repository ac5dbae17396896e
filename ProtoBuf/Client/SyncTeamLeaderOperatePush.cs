/*
 * Message with a required int operate_type as field 1 and an optional int operate_value as field
 * 2.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SyncTeamLeaderOperatePush")]
  public class SyncTeamLeaderOperatePush : global::ProtoBuf.IExtensible
  {    
    private int _operate_type;
    private int _operate_value;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"operate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operate_type
    {
      get { return _operate_type; }
      set { _operate_type = value; }
    }
    /// <summary>
    /// Optional with default 0, so an operate_value of 0 is not written, and a receiver gets 0 both
    /// when 0 was sent and when the sender never set it. The order of the two attributes here does
    /// not matter.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"operate_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
              [global::System.ComponentModel.DefaultValue(default(int))]
    public int operate_value
    {
      get { return _operate_value; }
      set { _operate_value = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
