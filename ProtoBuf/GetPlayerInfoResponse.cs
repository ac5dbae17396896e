/*
 * Wraps a single optional PlayerDto in a protobuf-net message under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPlayerInfoResponse")]
  public class GetPlayerInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetPlayerInfoResponse() {}
    
    /// <summary>
    /// Null until set and omitted from output while null, so a decoded reply without tag 1 leaves
    /// player null and callers must check it.
    /// </summary>
    private PlayerDto _player = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerDto player
    {
      get { return _player; }
      set { _player = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
