/*
 * Holds one required player id under tag 1, the same layout as SendTeamApplicationRequest. For an
 * id of 7, both messages encode to the same bytes, 0x08 0x07.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendTeamInvitationRequest")]
  public class SendTeamInvitationRequest : global::ProtoBuf.IExtensible
  {
    public SendTeamInvitationRequest() {}
    
    private int _to_player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"to_player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to_player_id
    {
      get { return _to_player_id; }
      set { _to_player_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps any fields this contract does not declare, so a decoded message that is serialized
    /// again still carries them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
