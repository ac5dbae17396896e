/*
 * Defines a protobuf-net message holding a repeated PlayerInfo list under tag 1 and a required int
 * version_num under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPlayerListResponse")]
  public class GetPlayerListResponse : global::ProtoBuf.IExtensible
  {
    public GetPlayerListResponse() {}
    
    /// <summary>
    /// Created at construction and exposed without a setter, so decoding fills this same list; an
    /// empty list writes nothing and still reads back as empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerInfo> _player = new global::System.Collections.Generic.List<PlayerInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerInfo> player
    {
      get { return _player; }
    }
    /// <summary>
    /// Required, so it is always written, even as 0.
    /// </summary>
    private int _version_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"version_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version_num
    {
      get { return _version_num; }
      set { _version_num = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
