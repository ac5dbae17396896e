/*
 * A login request that carries an account id in required field 1 and an optional identifying_code
 * string in field 2. Its layout matches LoginChatServerRequest except for the name of the id
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGsRequest")]
  public class LoginGsRequest : global::ProtoBuf.IExtensible
  {
    public LoginGsRequest() {}
    
    private int _account_id;
    /// <summary>
    /// Always written as a plain varint, 0 included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private string _identifying_code = null;
    /// <summary>
    /// Omitted when null, but an empty string is still sent, so the receiver sees null and an empty
    /// string as different.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"identifying_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string identifying_code
    {
      get { return _identifying_code; }
      set { _identifying_code = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
