/*
 * A chat server login reply that holds one required Result under field 1. The Result enum is
 * nested, so it is LoginChatServerResponse.Result and separate from LoginGsResponse.Result.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginChatServerResponse")]
  public class LoginChatServerResponse : global::ProtoBuf.IExtensible
  {
    public LoginChatServerResponse() {}
    
    private Result _result;
    /// <summary>
    /// Required, so it is always written; a response whose result was never set carries 0, which
    /// matches none of OK, ID_NOT_MATCH or OTHER.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Values run from 1 to 3. Unlike LoginGsResponse.Result there is no REPEATED, and OTHER is 3
    /// here, not 4, so the two enums cannot be converted by number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"ID_NOT_MATCH", Value=2)]
      ID_NOT_MATCH = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"OTHER", Value=3)]
      OTHER = 3
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
