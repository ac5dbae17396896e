/*
 * One property entry of a signet, held as three required ints. SignetDto carries a list of these
 * under its tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignetPropertyDto")]
  public class SignetPropertyDto : global::ProtoBuf.IExtensible
  {
    public SignetPropertyDto() {}
    
    private int _signetAttribute;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"signetAttribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int signetAttribute
    {
      get { return _signetAttribute; }
      set { _signetAttribute = value; }
    }
    private int _signetQuality;
    /// <summary>
    /// Stored as a plain int rather than an enum type, so the serializer accepts any number here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"signetQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int signetQuality
    {
      get { return _signetQuality; }
      set { _signetQuality = value; }
    }
    private int _signetValue;
    /// <summary>
    /// Required and written even when 0. A negative value costs ten bytes because TwosComplement
    /// sign-extends it to 64 bits, while a small positive value fits in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"signetValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int signetValue
    {
      get { return _signetValue; }
      set { _signetValue = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
