/*
 * Request with one required int, node_id, under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="OpenSkillNodeRequest")]
  public class OpenSkillNodeRequest : IExtensible
  {
    public OpenSkillNodeRequest() {}

    /// <summary>
    /// Set without checks and always written, including 0.
    /// </summary>
    private int _node_id;
    [ProtoMember(1, IsRequired = true, Name="node_id", DataFormat = DataFormat.TwosComplement)]
    public int node_id
    {
      get { return _node_id; }
      set { _node_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
