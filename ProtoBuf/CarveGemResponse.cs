/*
 * Protobuf-net message with a required int result at tag 1, together with a nested Result enum
 * whose values 0 to 2 fit that int; the property itself is untyped and accepts any int.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarveGemResponse")]
  public class CarveGemResponse : global::ProtoBuf.IExtensible
  {
    public CarveGemResponse() {}
    
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Codes 0 to 2 for the int result field; compare them with a cast, e.g. result ==
    /// (int)Result.CrystalNotEnough is true when result is 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCEED", Value=0)]
      SUCCEED = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"CrystalNotEnough", Value=1)]
      CrystalNotEnough = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"IncorrectNumber", Value=2)]
      IncorrectNumber = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
