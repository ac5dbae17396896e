/*
 * Defines three protobuf-net contracts: the login result push with its nested Result enum, and the
 * WinLoginDto and ThirdPlatformLoginDto payloads that LoginLsRequest embeds. The push has one
 * required result plus optional fields for a code, an account id and queue counts. Each optional
 * field is left off the wire while it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginLsResultPush")]
  public class LoginLsResultPush : global::ProtoBuf.IExtensible
  {
    public LoginLsResultPush() {}
    
    /// <summary>
    /// Required enum, written as its integer value; see the Result enum for how several names share
    /// one number.
    /// </summary>
    private LoginLsResultPush.Result _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LoginLsResultPush.Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Defaults to an empty string, which protobuf-net treats as the default: an empty value is not
    /// written, and a reader that receives no tag 3 keeps the initializer's value.
    /// </summary>
    private string _identifying_code = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"identifying_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string identifying_code
    {
      get { return _identifying_code; }
      set { _identifying_code = value; }
    }
    /// <summary>
    /// Because the default is 0, an account id of 0 is never sent and cannot be told apart from one
    /// that was never set.
    /// </summary>
    private int _account_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    /// <summary>
    /// The queue counts follow the same rule: 0 is omitted on write, so a reader sees 0 both when
    /// the count is zero and when the sender left it unset.
    /// </summary>
    private int _total_num_in_queue = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_num_in_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_num_in_queue
    {
      get { return _total_num_in_queue; }
      set { _total_num_in_queue = value; }
    }
    private int _my_pos_in_queue = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"my_pos_in_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_pos_in_queue
    {
      get { return _my_pos_in_queue; }
      set { _my_pos_in_queue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// Wire enum whose names form groups that share the numbers 1 to 4; for example, OK and
      /// SUCCESS both equal 1, and ERROR_ACCOUNT_OR_PWD, ID_NOT_MATCH and PASSWORD_ERROR all equal
      /// 2.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {

            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACCOUNT_OR_PWD", Value=2)]
      ERROR_ACCOUNT_OR_PWD = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LOCKED", Value=3)]
      LOCKED = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WAIT_QUEUE", Value=4)]
      WAIT_QUEUE = 4,

      /// <summary>
      /// Names with the same number are the same C# value, so a check such as result ==
      /// ID_NOT_MATCH is also true for ERROR_ACCOUNT_OR_PWD and PASSWORD_ERROR, and only the number
      /// travels on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ID_NOT_MATCH", Value=2)]
      ID_NOT_MATCH = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"QUEUE", Value=3)]
      QUEUE = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"OTHER", Value=4)]
      OTHER = 4,

      /// <summary>
      /// ToString on a value that has several names returns just one of them, so logs may show a
      /// different name from the one that was assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"PASSWORD_ERROR", Value=2)]
      PASSWORD_ERROR = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"BANNED", Value=3)]
      BANNED = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"DOUBLE_LOGIN", Value=4)]
      DOUBLE_LOGIN = 4
    }
  
  }
  
  /// <summary>
  /// Nested login message with two required strings, an account name and a password, each sent as
  /// length-prefixed UTF-8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WinLoginDto")]
  public class WinLoginDto : global::ProtoBuf.IExtensible
  {
    public WinLoginDto() {}
    
    /// <summary>
    /// Both strings start as null rather than empty, unlike the ThirdPlatformLoginDto fields, so a
    /// new instance holds no account name or password until they are set.
    /// </summary>
    private string _account_name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account_name
    {
      get { return _account_name; }
      set { _account_name = value; }
    }
    private string _password;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThirdPlatformLoginDto")]
  public class ThirdPlatformLoginDto : global::ProtoBuf.IExtensible
  {
    public ThirdPlatformLoginDto() {}
    
    /// <summary>
    /// Every field here is optional with an empty-string default, so only non-empty strings reach
    /// the wire, and a reader sees empty for anything not sent.
    /// </summary>
    private string _token = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    private string _usedId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usedId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usedId
    {
      get { return _usedId; }
      set { _usedId = value; }
    }
    private string _sign = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sign
    {
      get { return _sign; }
      set { _sign = value; }
    }
    private string _account_name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account_name
    {
      get { return _account_name; }
      set { _account_name = value; }
    }
    private string _device = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device
    {
      get { return _device; }
      set { _device = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
