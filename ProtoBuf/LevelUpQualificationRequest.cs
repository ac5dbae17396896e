/*
 * A request that names a pet in required field 1 and, optionally, a second pet id, ate_pet_id,
 * under field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpQualificationRequest")]
  public class LevelUpQualificationRequest : global::ProtoBuf.IExtensible
  {
    public LevelUpQualificationRequest() {}
    
    private int _pet_id;
    /// <summary>
    /// Required, so it is always written, 0 included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private int _ate_pet_id = default(int);
    /// <summary>
    /// Optional with a default of 0: leaving it at 0 omits it from the stream, and a reader sees 0
    /// for both an omitted field and an explicit 0, so 0 is the only way to send no ate_pet_id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ate_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ate_pet_id
    {
      get { return _ate_pet_id; }
      set { _ate_pet_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
