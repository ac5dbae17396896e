/*
 * Message pairing a required wing_id with a required is_equip flag, serialized as fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWingRequest")]
  public class EquipWingRequest : global::ProtoBuf.IExtensible
  {
    public EquipWingRequest() {}
    
    private int _wing_id;
    /// <summary>
    /// TwosComplement varint; the setter keeps any int unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wing_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wing_id
    {
      get { return _wing_id; }
      set { _wing_id = value; }
    }
    private bool _is_equip;
    /// <summary>
    /// Required, so false is written as an explicit varint 0, and the receiver always gets field 2
    /// whichever value it holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_equip
    {
      get { return _is_equip; }
      set { _is_equip = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
