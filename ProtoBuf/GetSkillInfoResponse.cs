/*
 * Response with one required nested SkillInfoDto under tag 1, written as a length-prefixed
 * sub-message.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSkillInfoResponse")]
  public class GetSkillInfoResponse : IExtensible
  {
    public GetSkillInfoResponse() {}

    /// <summary>
    /// Starts null and is filled only when it is set or read from the wire.
    /// </summary>
    private SkillInfoDto _skill_info;
    [ProtoMember(1, IsRequired = true, Name="skill_info", DataFormat = DataFormat.Default)]
    public SkillInfoDto skill_info
    {
      get { return _skill_info; }
      set { _skill_info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
