/*
 * Login request naming a LoginPlatformType and carrying up to three optional nested messages:
 * WinLoginDto credentials, ThirdPlatformLoginDto data and a DeviceInfoDto. The platform type is
 * the only required field, and nothing here checks which nested messages a sender fills.
 * WinLoginDto and ThirdPlatformLoginDto are declared in LoginLsResultPush.cs.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginLsRequest")]
  public class LoginLsRequest : global::ProtoBuf.IExtensible
  {
    public LoginLsRequest() {}
    
    private LoginPlatformType _login_platform_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"login_platform_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LoginPlatformType login_platform_type
    {
      get { return _login_platform_type; }
      set { _login_platform_type = value; }
    }
    /// <summary>
    /// Optional with a null default: protobuf-net does not write it while it is null, and after a
    /// read it stays null unless tag 2 was present.
    /// </summary>
    private WinLoginDto _win_login_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win_login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WinLoginDto win_login_info
    {
      get { return _win_login_info; }
      set { _win_login_info = value; }
    }
    private ThirdPlatformLoginDto _third_platform_login_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"third_platform_login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ThirdPlatformLoginDto third_platform_login_info
    {
      get { return _third_platform_login_info; }
      set { _third_platform_login_info = value; }
    }
    /// <summary>
    /// Follows the same null-means-absent rule as the other two nested messages, so readers should
    /// check for null before using it.
    /// </summary>
    private DeviceInfoDto _device_info = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"device_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeviceInfoDto device_info
    {
      get { return _device_info; }
      set { _device_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
