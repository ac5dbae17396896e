/*
 * Request naming one skill book by a required id, with two optional ids under tags 2 and 3. Only
 * skill_book_id is always written; the other two follow the default-value rule below.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="AddStarSkillBookRequest")]
  public class AddStarSkillBookRequest : IExtensible
  {
    public AddStarSkillBookRequest() {}

    /// <summary>
    /// Required at tag 1, so it is written even when 0.
    /// </summary>
    private int _skill_book_id;
    [ProtoMember(1, IsRequired = true, Name="skill_book_id", DataFormat = DataFormat.TwosComplement)]
    public int skill_book_id
    {
      get { return _skill_book_id; }
      set { _skill_book_id = value; }
    }

    /// <summary>
    /// With DefaultValue 0, protobuf-net skips writing 0 and an absent field reads back as 0, so a
    /// sent 0 and no value look the same.
    /// </summary>
    private int _ate_skill_book_id;
    [ProtoMember(2, IsRequired = false, Name="ate_skill_book_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ate_skill_book_id
    {
      get { return _ate_skill_book_id; }
      set { _ate_skill_book_id = value; }
    }

    /// <summary>
    /// Same rule as ate_skill_book_id: 0 is never written.
    /// </summary>
    private int _ate_xp_book_id;
    [ProtoMember(3, IsRequired = false, Name="ate_xp_book_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ate_xp_book_id
    {
      get { return _ate_xp_book_id; }
      set { _ate_xp_book_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
