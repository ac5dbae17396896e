/*
 * Push message pairing a rare monster id with its new MonsterState, both required fields encoded
 * as varints. The enum is sent as its numeric value, so both sides must share the enum's
 * numbering.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeRareMonsterStatePush")]
  public class ChangeRareMonsterStatePush : global::ProtoBuf.IExtensible
  {
    public ChangeRareMonsterStatePush() {}
    
    private int _rare_monster_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rare_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rare_monster_id
    {
      get { return _rare_monster_id; }
      set { _rare_monster_id = value; }
    }
    /// <summary>
    /// Unlike the int new_state in ChangeLightMonsterStatePush, this field is typed as the
    /// MonsterState enum.
    /// </summary>
    private MonsterState _new_state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MonsterState new_state
    {
      get { return _new_state; }
      set { _new_state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
