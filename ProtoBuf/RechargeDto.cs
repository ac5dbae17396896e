/*
 * Holds a recharge record with two required integers, addRMB and type, and an optional count num.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeDto")]
  public class RechargeDto : global::ProtoBuf.IExtensible
  {
    public RechargeDto() {}
    
    private int _addRMB;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addRMB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addRMB
    {
      get { return _addRMB; }
      set { _addRMB = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// num is optional with a declared default of 0, so protobuf-net omits it when it is 0, and a
    /// message without tag 3 also decodes to 0; a sent 0 and an absent field read the same.
    /// </summary>
    private int _num = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
