/*
 * Describes one signet as five fields under tags 1 to 5: an id and a config id, a repeated list of
 * SignetPropertyDto sub-messages, and two required flags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignetDto")]
  public class SignetDto : global::ProtoBuf.IExtensible
  {
    public SignetDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _cfgId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfgId
    {
      get { return _cfgId; }
      set { _cfgId = value; }
    }
    /// <summary>
    /// Get-only and created up front, so the serializer fills it by adding items and callers never
    /// see null. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SignetPropertyDto> _signet_property = new global::System.Collections.Generic.List<SignetPropertyDto>();
    /// <summary>
    /// Not packed, so each SignetPropertyDto goes out as its own length-prefixed entry with key
    /// byte 0x1A. Decoding into an instance that already holds items appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"signet_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SignetPropertyDto> signet_property
    {
      get { return _signet_property; }
    }
    private bool _save;
    /// <summary>
    /// Required bools go out as a varint 0 or 1 even when false, so a reader always gets an
    /// explicit value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"save", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool save
    {
      get { return _save; }
      set { _save = value; }
    }
    private bool _equiped;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"equiped", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool equiped
    {
      get { return _equiped; }
      set { _equiped = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
