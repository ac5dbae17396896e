/*
 * Pushes the outcome of a marriage invitation: an integer response and, optionally, the invited
 * player's data. The response field is a plain int, so any number round-trips. Comparing it with
 * the nested ResultType needs a cast, where (int)ResultType.TIMEOUT is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseInviteMarriagePush")]
  public class ResponseInviteMarriagePush : global::ProtoBuf.IExtensible
  {
    public ResponseInviteMarriagePush() {}
    
    private int _response;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int response
    {
      get { return _response; }
      set { _response = value; }
    }
    private MarryPlayerDto _invited_player = null;
    /// <summary>
    /// Null by default and then not written; a reader that gets no tag 2 leaves invited_player
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invited_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MarryPlayerDto invited_player
    {
      get { return _invited_player; }
      set { _invited_player = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"ResultType")]
    public enum ResultType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"TIMEOUT", Value=0)]
      TIMEOUT = 0
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
