/*
 * A request that names one invitee by integer id in required field 1; the matching reply,
 * InviteGuestResponse, is empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteGuestRequest")]
  public class InviteGuestRequest : global::ProtoBuf.IExtensible
  {
    public InviteGuestRequest() {}
    
    private int _be_invited_id;
    /// <summary>
    /// Required, so the id is always sent, even when it is 0. It is encoded as a plain varint, so a
    /// negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"be_invited_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int be_invited_id
    {
      get { return _be_invited_id; }
      set { _be_invited_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
