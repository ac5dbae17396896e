/*
 * Message carrying two TeamOpPlayerDto values, old_leader as field 1 and new_leader as field 2,
 * both required and each encoded as its own nested length-prefixed message.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"TransferLeaderPush")]
  public class TransferLeaderPush : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Both start null on a new instance, and the setters store references as given, so the same
    /// object can be assigned to both fields.
    /// </summary>
    private ProtoBuf.TeamOpPlayerDto _old_leader;
    private ProtoBuf.TeamOpPlayerDto _new_leader;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"old_leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.TeamOpPlayerDto old_leader
    {
      get { return _old_leader; }
      set { _old_leader = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"new_leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.TeamOpPlayerDto new_leader
    {
      get { return _new_leader; }
      set { _new_leader = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
