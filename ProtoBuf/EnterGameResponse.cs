/*
 * Message with a required Result enum and an optional open_time integer; the nested Result enum
 * maps Success and Failure to wire values 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterGameResponse")]
  public class EnterGameResponse : global::ProtoBuf.IExtensible
  {
    public EnterGameResponse() {}
    
    private Result _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _open_time = default(int);
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net skips writing open_time when it is 0, and a
    /// reader that finds no field 2 keeps the initial 0; a sent 0 and an absent field look the
    /// same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int open_time
    {
      get { return _open_time; }
      set { _open_time = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Failure", Value=2)]
      Failure = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
