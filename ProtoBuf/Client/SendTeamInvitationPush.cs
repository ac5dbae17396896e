/*
 * Message wrapping one TeamOpPlayerDto, sender, as required field 1, encoded as a nested
 * length-prefixed message; the setter stores the given reference, and a new instance holds null
 * until set or decoded.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SendTeamInvitationPush")]
  public class SendTeamInvitationPush : global::ProtoBuf.IExtensible
  {    
    private ProtoBuf.TeamOpPlayerDto _sender;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.TeamOpPlayerDto sender
    {
      get { return _sender; }
      set { _sender = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
