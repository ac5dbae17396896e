/*
 * Pairs a skill id with a cooldown value as two required varints, under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillCdInfo")]
  public class SkillCdInfo : global::ProtoBuf.IExtensible
  {
    public SkillCdInfo() {}
    
    private int _skill_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }
    private int _skill_cd;
    /// <summary>
    /// Written even when 0. A skill_cd of 3 encodes as the key 0x10 followed by 0x03, two bytes in
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_cd
    {
      get { return _skill_cd; }
      set { _skill_cd = value; }
    }

    /// <summary>
    /// Keeps fields that this contract does not declare, so an instance that is decoded and then
    /// encoded again passes them on.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
