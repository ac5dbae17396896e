/*
 * Describes learned skills as one learned node id, a talent type, and three repeated lists of ints
 * under tags 3 to 5. The lists are get-only and are filled by appending while decoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillInfoDto")]
  public class SkillInfoDto : global::ProtoBuf.IExtensible
  {
    public SkillInfoDto() {}
    
    private int _learned_skill_node_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"learned_skill_node_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int learned_skill_node_id
    {
      get { return _learned_skill_node_id; }
      set { _learned_skill_node_id = value; }
    }
    private TalentType _talent_type;
    /// <summary>
    /// Required, so the talent type's number is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"talent_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public TalentType talent_type
    {
      get { return _talent_type; }
      set { _talent_type = value; }
    }
    /// <summary>
    /// Read-only and never null. Deserializing adds to whatever the list already holds, so decode
    /// into a fresh instance or clear the list before decoding again.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _learned_skills = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated and not packed, so each skill id is written with its own key byte 0x18. A list of 3
    /// ids costs at least 6 bytes, and an empty list costs none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"learned_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> learned_skills
    {
      get { return _learned_skills; }
    }
    private readonly global::System.Collections.Generic.List<int> _front_active_skill_1 = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Same layout as learned_skills, but under tag 4 with key byte 0x20, while tag 5 uses 0x28.
    /// The three lists therefore stay distinct on the wire even if their entries are interleaved.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"front_active_skill_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> front_active_skill_1
    {
      get { return _front_active_skill_1; }
    }
    private readonly global::System.Collections.Generic.List<int> _front_active_skill_2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"front_active_skill_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> front_active_skill_2
    {
      get { return _front_active_skill_2; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
