/*
 * Defines a protobuf-net message of a required beast_cfg_id at field 1 and a repeated list of
 * nested BeastSoul messages at field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PleaseBeastRequest")]
  public class PleaseBeastRequest : global::ProtoBuf.IExtensible
  {
    public PleaseBeastRequest() {}
    
    private int _beast_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beast_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beast_cfg_id
    {
      get { return _beast_cfg_id; }
      set { _beast_cfg_id = value; }
    }
    /// <summary>
    /// The list is created once and exposed only through a getter, so callers add to it rather than
    /// replace it. protobuf-net writes one length-prefixed entry per element, writes nothing when
    /// the list is empty, and appends on deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeastSoul> _ate_soul = new global::System.Collections.Generic.List<BeastSoul>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ate_soul", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeastSoul> ate_soul
    {
      get { return _ate_soul; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
