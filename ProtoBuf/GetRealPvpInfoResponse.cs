/*
 * Wraps one optional RealPvpInfoDto in a protobuf-net message under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRealPvpInfoResponse")]
  public class GetRealPvpInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetRealPvpInfoResponse() {}
    
    /// <summary>
    /// Starts null and is omitted when null; since the message has no other field, a null info is
    /// the only sign that no data was sent.
    /// </summary>
    private RealPvpInfoDto _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RealPvpInfoDto info
    {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
