/*
 * Protobuf-net response with one required int, world_level, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetWorldLevelInfoResponse")]
  public class GetWorldLevelInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetWorldLevelInfoResponse() {}
    
    private int _world_level;
    /// <summary>
    /// Always written, even when 0, because IsRequired is true. It is encoded as a plain varint, so
    /// a negative level takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"world_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int world_level
    {
      get { return _world_level; }
      set { _world_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
