/*
 * Message with one required integer, auxiliary_id, sent as varint field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAuxiliaryPetRequest")]
  public class EquipAuxiliaryPetRequest : global::ProtoBuf.IExtensible
  {
    public EquipAuxiliaryPetRequest() {}
    
    private int _auxiliary_id;
    /// <summary>
    /// Required fields are written even at their default, so an auxiliary_id of 0 still appears on
    /// the wire; the setter accepts any int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"auxiliary_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int auxiliary_id
    {
      get { return _auxiliary_id; }
      set { _auxiliary_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
