/*
 * Carries a pushed reply to a team invitation for protobuf-net to serialize: the replying player's
 * data under tag 1 and the agreed flag under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToTeamInvitationPush")]
  public class ReplyToTeamInvitationPush : global::ProtoBuf.IExtensible
  {
    public ReplyToTeamInvitationPush() {}
    
    private TeamOpPlayerDto _player = null;
    /// <summary>
    /// Optional; a null player writes no tag 1 and stays null on a reader that receives none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamOpPlayerDto player
    {
      get { return _player; }
      set { _player = value; }
    }
    private bool _agreed;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agreed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreed
    {
      get { return _agreed; }
      set { _agreed = value; }
    }

    /// <summary>
    /// Keeps tags this class does not declare, so they are written back out after a read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
