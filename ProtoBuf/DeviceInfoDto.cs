/*
 * Describes a device as a protobuf-net message with four optional fields, mapped by attributes to
 * tags 1 to 4 for the serializer to read. Each property wraps a private field whose starting value
 * matches its DefaultValue attribute, so the serializer can skip writing fields left at their
 * default. The extension object keeps tags this type does not know about.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Device details; every field is optional and takes the shown default when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInfoDto")]
  public class DeviceInfoDto : global::ProtoBuf.IExtensible
  {
    public DeviceInfoDto() {}
    
    /// <summary>
    /// Starting as an empty string matches DefaultValue(""), so a fresh instance writes nothing for
    /// tag 1.
    /// </summary>
    private string _operating_system = "";
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire; changing 1 breaks
    /// existing peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operating_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string operating_system
    {
      get { return _operating_system; }
      set { _operating_system = value; }
    }
    private string _device_unique_identifier = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_unique_identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_unique_identifier
    {
      get { return _device_unique_identifier; }
      set { _device_unique_identifier = value; }
    }
    private string _device_name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_name
    {
      get { return _device_name; }
      set { _device_name = value; }
    }
    /// <summary>
    /// Default is ANDROID, not zero, so an absent tag 4 decodes as ANDROID and an ANDROID value is
    /// never written.
    /// </summary>
    private DeviceInfoDto.DeviceType _device_type = DeviceInfoDto.DeviceType.ANDROID;
    /// <summary>
    /// TwosComplement writes the enum's numeric value as a plain varint; for example, IOS is sent
    /// as 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DeviceInfoDto.DeviceType.ANDROID)]
    public DeviceInfoDto.DeviceType device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }
    /// <summary>
    /// Null until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// Values start at 1; a zero on the wire has no matching name.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"DeviceType")]
    public enum DeviceType
    {

            [global::ProtoBuf.ProtoEnum(Name=@"ANDROID", Value=1)]
      ANDROID = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"IOS", Value=2)]
      IOS = 2,

      /// <summary>
      /// IPHONE shares value 2 with IOS, so in C# IOS == IPHONE, and a decoded 2 cannot tell them
      /// apart.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"IPHONE", Value=2)]
      IPHONE = 2
    }
  
  }

}
