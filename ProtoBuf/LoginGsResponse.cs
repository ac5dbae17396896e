/*
 * The reply to LoginGsRequest, holding one required nested Result under field 1; its four outcomes
 * are numbered 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGsResponse")]
  public class LoginGsResponse : global::ProtoBuf.IExtensible
  {
    public LoginGsResponse() {}
    
    private Result _result;
    /// <summary>
    /// Always written; a response built without setting it carries 0, which is none of the four
    /// named results.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// From 3 on, the numbers differ from LoginChatServerResponse.Result: REPEATED is 3 here and
    /// OTHER is 4, so map between the two enums by name rather than by number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"ID_NOT_MATCH", Value=2)]
      ID_NOT_MATCH = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"REPEATED", Value=3)]
      REPEATED = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"OTHER", Value=4)]
      OTHER = 4
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
