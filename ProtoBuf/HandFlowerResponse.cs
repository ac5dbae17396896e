/*
 * Carries a required result flag and an optional reason code as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HandFlowerResponse")]
  public class HandFlowerResponse : global::ProtoBuf.IExtensible
  {
    public HandFlowerResponse() {}
    
    /// <summary>
    /// Written even when false.
    /// </summary>
    private bool _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Optional with a DefaultValue of 0: a reason of 0 is not sent and a missing field 2 reads
    /// back as 0, so 0 cannot be told apart from absent.
    /// </summary>
    private int _reson = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reson", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reson
    {
      get { return _reson; }
      set { _reson = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
