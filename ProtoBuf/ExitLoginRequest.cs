/*
 * Message with one required field, exit_type, whose nested ExitType enum maps PROTECT_EXIT to 1
 * and IMMEDIATE_EXIT to 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitLoginRequest")]
  public class ExitLoginRequest : global::ProtoBuf.IExtensible
  {
    public ExitLoginRequest() {}
    
    private ExitType _exit_type;
    /// <summary>
    /// The enum travels as a varint of its mapped value, and because it is required it is written
    /// on every serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ExitType exit_type
    {
      get { return _exit_type; }
      set { _exit_type = value; }
    }

    /// <summary>
    /// Nested inside ExitLoginRequest, so code outside refers to it as ExitLoginRequest.ExitType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ExitType")]
    public enum ExitType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"PROTECT_EXIT", Value=1)]
      PROTECT_EXIT = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"IMMEDIATE_EXIT", Value=2)]
      IMMEDIATE_EXIT = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
