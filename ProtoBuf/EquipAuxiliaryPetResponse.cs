/*
 * Message returning two required integers, auxiliary_id as field 1 and auxiliary_cfg as field 2,
 * both varint-encoded.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAuxiliaryPetResponse")]
  public class EquipAuxiliaryPetResponse : global::ProtoBuf.IExtensible
  {
    public EquipAuxiliaryPetResponse() {}
    
    private int _auxiliary_id;
    /// <summary>
    /// Uses the same tag number and name as auxiliary_id in EquipAuxiliaryPetRequest, so both
    /// messages carry this value identically on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"auxiliary_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int auxiliary_id
    {
      get { return _auxiliary_id; }
      set { _auxiliary_id = value; }
    }
    private int _auxiliary_cfg;
    /// <summary>
    /// Required like field 1, so both values are always serialized, including when they are 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"auxiliary_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int auxiliary_cfg
    {
      get { return _auxiliary_cfg; }
      set { _auxiliary_cfg = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
