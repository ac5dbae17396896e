/*
 * Defines a protobuf-net message with one required bool, is_opened, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRealPvpStateResponse")]
  public class GetRealPvpStateResponse : global::ProtoBuf.IExtensible
  {
    public GetRealPvpStateResponse() {}
    
    /// <summary>
    /// Required, so protobuf-net writes it even when false, which lets a receiver see an explicit
    /// false rather than an absent field.
    /// </summary>
    private bool _is_opened;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_opened
    {
      get { return _is_opened; }
      set { _is_opened = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
