/*
 * Sends the answer to a marriage invitation: an integer response and be_invite_id. Both are
 * required, so protobuf-net always writes both, even at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseInviteMarriageRequest")]
  public class ResponseInviteMarriageRequest : global::ProtoBuf.IExtensible
  {
    public ResponseInviteMarriageRequest() {}
    
    private int _response;
    /// <summary>
    /// Typed as int, like the response in ResponseInviteMarriagePush, so any integer is accepted
    /// here without enum mapping.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int response
    {
      get { return _response; }
      set { _response = value; }
    }
    private int _be_invite_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"be_invite_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int be_invite_id
    {
      get { return _be_invite_id; }
      set { _be_invite_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
