/*
 * Returns one optional CombatPropertiesDto under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCombatPropertiesResponse")]
  public class GetCombatPropertiesResponse : global::ProtoBuf.IExtensible
  {
    public GetCombatPropertiesResponse() {}
    
    private CombatPropertiesDto _properties_dto = null;
    /// <summary>
    /// Null by default. A null value is not serialized, and a reply without tag 1 reads back as
    /// null, so check before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"properties_dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CombatPropertiesDto properties_dto
    {
      get { return _properties_dto; }
      set { _properties_dto = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
