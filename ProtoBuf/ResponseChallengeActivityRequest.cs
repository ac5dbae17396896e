/*
 * Sends a response to a challenge activity as one required field; ResponseChallengeActivityPush
 * carries the same response together with a player_id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseChallengeActivityRequest")]
  public class ResponseChallengeActivityRequest : global::ProtoBuf.IExtensible
  {
    public ResponseChallengeActivityRequest() {}
    
    private ResponseChallengeActivityType _response;
    /// <summary>
    /// Required, so it is written even when it holds 0, the value a new instance starts with.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ResponseChallengeActivityType response
    {
      get { return _response; }
      set { _response = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
