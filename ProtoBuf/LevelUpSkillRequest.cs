/*
 * Request with two required ints, current_cfg_id at tag 1 and next_cfg_id at tag 2.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="LevelUpSkillRequest")]
  public class LevelUpSkillRequest : IExtensible
  {
    public LevelUpSkillRequest() {}

    /// <summary>
    /// Both ids are written every time, even when 0. This type does not check whether the two ids
    /// differ or relate to each other.
    /// </summary>
    private int _current_cfg_id;
    [ProtoMember(1, IsRequired = true, Name="current_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int current_cfg_id
    {
      get { return _current_cfg_id; }
      set { _current_cfg_id = value; }
    }

    private int _next_cfg_id;
    [ProtoMember(2, IsRequired = true, Name="next_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int next_cfg_id
    {
      get { return _next_cfg_id; }
      set { _next_cfg_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
