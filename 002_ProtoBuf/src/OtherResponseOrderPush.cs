using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherResponseOrderPush")]
  public class OtherResponseOrderPush : global::ProtoBuf.IExtensible
  {
    public OtherResponseOrderPush() {}
    
    private OtherResponseOrderResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OtherResponseOrderResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"OtherResponseOrderResult")]
    public enum OtherResponseOrderResult
    {
      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_1", Value=1)]
      OtherResponseOrderResult_1 = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_2", Value=2)]
      OtherResponseOrderResult_2 = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_3", Value=3)]
      OtherResponseOrderResult_3 = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_4", Value=4)]
      OtherResponseOrderResult_4 = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_5", Value=5)]
      OtherResponseOrderResult_5 = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_6", Value=6)]
      OtherResponseOrderResult_6 = 6,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_7", Value=7)]
      OtherResponseOrderResult_7 = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_8", Value=8)]
      OtherResponseOrderResult_8 = 8,

      [global::ProtoBuf.ProtoEnum(Name=@"OtherResponseOrderResult_9", Value=9)]
      OtherResponseOrderResult_9 = 9
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
