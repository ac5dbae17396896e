/*
 * The reply to LevelUpPetSpiritRequest: a required add_potential amount, and an optional
 * new_skill_id that is sent only when it is non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpPetSpiritResponse")]
  public class LevelUpPetSpiritResponse : global::ProtoBuf.IExtensible
  {
    public LevelUpPetSpiritResponse() {}
    
    private int _add_potential;
    /// <summary>
    /// Always written, so a gain of 0 is stated explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"add_potential", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_potential
    {
      get { return _add_potential; }
      set { _add_potential = value; }
    }
    private int _new_skill_id = default(int);
    /// <summary>
    /// Optional with a default of 0: a 0 is left out and a missing field reads as 0. So 0 cannot be
    /// told apart from absence and cannot serve as a real skill id in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int new_skill_id
    {
      get { return _new_skill_id; }
      set { _new_skill_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
