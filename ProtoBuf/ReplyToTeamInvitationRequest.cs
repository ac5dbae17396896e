/*
 * Sends the answer to a team invitation: the sender's id and whether the invitation was agreed to.
 * Both are marked required, so protobuf-net writes them even at 0 or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamInvitationRequest")]
  public class ReplyToTeamInvitationRequest : global::ProtoBuf.IExtensible
  {
    public ReplyToTeamInvitationRequest() {}
    
    private int _sender_id;
    /// <summary>
    /// TwosComplement encodes the id as a plain varint; a negative id would take ten bytes, as with
    /// any standard protobuf int32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sender_id
    {
      get { return _sender_id; }
      set { _sender_id = value; }
    }
    private bool _agreed;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agreed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreed
    {
      get { return _agreed; }
      set { _agreed = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
