/*
 * A client request that carries one required InspireBossType under field 1; its reply,
 * InspireBossResponse, carries no fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InspireBossRequest")]
  public class InspireBossRequest : global::ProtoBuf.IExtensible
  {
    public InspireBossRequest() {}
    
    private InspireBossType _inspire_boss_type;
    /// <summary>
    /// Required, so it is always written. Set it before sending, because the unset value 0 matches
    /// none of the enum's declared names.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"inspire_boss_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public InspireBossType inspire_boss_type
    {
      get { return _inspire_boss_type; }
      set { _inspire_boss_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
