/*
 * Reports the result of one world boss combat: a required win flag, the total damage as a required
 * int, and an optional nested WorldBossCombatDto.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossCombatResultDto")]
  public class WorldBossCombatResultDto : global::ProtoBuf.IExtensible
  {
    public WorldBossCombatResultDto() {}
    
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _combat_total_damage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"combat_total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int combat_total_damage
    {
      get { return _combat_total_damage; }
      set { _combat_total_damage = value; }
    }
    /// <summary>
    /// Nested as a length-delimited sub-message under tag 3. When it is null it is omitted and a
    /// reader gets null, so callers check it before reading rank or hp data.
    /// </summary>
    private WorldBossCombatDto _world_boss_combat_result = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"world_boss_combat_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WorldBossCombatDto world_boss_combat_result
    {
      get { return _world_boss_combat_result; }
      set { _world_boss_combat_result = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
