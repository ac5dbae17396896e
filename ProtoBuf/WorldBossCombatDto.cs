/*
 * Describes the state of a world boss fight: a list of WorldBossRankDto entries, an optional
 * myself_rank entry, and required values for the boss's remaining hp, remaining time and maximum
 * hp. WorldBossCombatResultDto nests one of these as an optional field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossCombatDto")]
  public class WorldBossCombatDto : global::ProtoBuf.IExtensible
  {
    public WorldBossCombatDto() {}
    
    /// <summary>
    /// Nothing in this class limits how many entries the list holds; it is get-only, and
    /// deserializing into a reused instance appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WorldBossRankDto> _top_five_rank = new global::System.Collections.Generic.List<WorldBossRankDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"top_five_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WorldBossRankDto> top_five_rank
    {
      get { return _top_five_rank; }
    }
    /// <summary>
    /// Null by default and then not written, so a reader must handle null when the sender leaves it
    /// out.
    /// </summary>
    private WorldBossRankDto _myself_rank = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myself_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WorldBossRankDto myself_rank
    {
      get { return _myself_rank; }
      set { _myself_rank = value; }
    }
    /// <summary>
    /// boss_left_hp, boss_left_time and boss_max_hp are required and always written; as int32
    /// varints, a value such as 10000 takes two bytes.
    /// </summary>
    private int _boss_left_hp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"boss_left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boss_left_hp
    {
      get { return _boss_left_hp; }
      set { _boss_left_hp = value; }
    }
    private int _boss_left_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"boss_left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boss_left_time
    {
      get { return _boss_left_time; }
      set { _boss_left_time = value; }
    }
    private int _boss_max_hp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"boss_max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boss_max_hp
    {
      get { return _boss_max_hp; }
      set { _boss_max_hp = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
