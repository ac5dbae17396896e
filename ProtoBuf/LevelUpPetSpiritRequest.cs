/*
 * A request that names the pet spirit in field 1 and the pet given as cost in field 2, both as
 * required integers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpPetSpiritRequest")]
  public class LevelUpPetSpiritRequest : global::ProtoBuf.IExtensible
  {
    public LevelUpPetSpiritRequest() {}
    
    private int _pet_sprit_id;
    /// <summary>
    /// Always written, 0 included. Nothing here checks it against cost_pet_id, so equal ids pass
    /// through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_sprit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_sprit_id
    {
      get { return _pet_sprit_id; }
      set { _pet_sprit_id = value; }
    }
    private int _cost_pet_id;
    /// <summary>
    /// Required, so this message cannot be sent without a cost pet id; an unset value goes out as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_pet_id
    {
      get { return _cost_pet_id; }
      set { _cost_pet_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
