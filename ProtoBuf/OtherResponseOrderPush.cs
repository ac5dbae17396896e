/*
 * Declares a protobuf-net message with one required field, result, typed by the nested enum below.
 * The extension object keeps any field numbers the class does not declare, so they survive a read
 * and a re-write.
 */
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

    /// <summary>
    /// With EnumPassthru and no members, any integer read for result is kept as its raw number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OtherResponseOrderResult", EnumPassthru=true)]
    public enum OtherResponseOrderResult
    {
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
