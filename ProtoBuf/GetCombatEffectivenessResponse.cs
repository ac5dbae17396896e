/*
 * Returns the player's combat effectiveness as a required int in tag 1, plus a repeated list of
 * per-pet entries in tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCombatEffectivenessResponse")]
  public class GetCombatEffectivenessResponse : global::ProtoBuf.IExtensible
  {
    public GetCombatEffectivenessResponse() {}
    
    private int _player_combat_effectiveness;
    /// <summary>
    /// Required, so it is written even at 0. Negative values take ten bytes as a TwosComplement
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_combat_effectiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_combat_effectiveness
    {
      get { return _player_combat_effectiveness; }
      set { _player_combat_effectiveness = value; }
    }
    /// <summary>
    /// Getter-only readonly list: decoded PetCombatEffectiveness items are appended to it. With no
    /// pets it stays empty rather than null and writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetCombatEffectiveness> _pet_combats = new global::System.Collections.Generic.List<PetCombatEffectiveness>();
    [global::ProtoBuf.ProtoMember(2, Name=@"pet_combats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetCombatEffectiveness> pet_combats
    {
      get { return _pet_combats; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
