/*
 * Request with four required fields: a uid string, a create_time int, a device_type int and an
 * ip_adress string.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LsGsLoadRegistRequest")]
  public class LsGsLoadRegistRequest : global::ProtoBuf.IExtensible
  {
    public LsGsLoadRegistRequest() {}
    
    /// <summary>
    /// The strings start as null, not empty; once set, they go out as length-prefixed UTF-8 under
    /// tags 1 and 4.
    /// </summary>
    private string _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Held as a 32-bit signed int and written as a varint; the value is sent even when it is 0
    /// because the field is required.
    /// </summary>
    private int _create_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }
    /// <summary>
    /// A plain int rather than an enum, so no named values limit what it can hold.
    /// </summary>
    private int _device_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }
    private string _ip_adress;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ip_adress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ip_adress
    {
      get { return _ip_adress; }
      set { _ip_adress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
