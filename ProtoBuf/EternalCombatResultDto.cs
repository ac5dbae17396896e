/*
 * Message with one required flag, is_Win, three optional scalars (physical_power, is_limit_reward
 * and max_floor) and a repeated integer list, stars. The optional scalars declare their C# default
 * as DefaultValue, so a 0 or false is left off the wire, and a reader that finds the field missing
 * keeps that same default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EternalCombatResultDto")]
  public class EternalCombatResultDto : global::ProtoBuf.IExtensible
  {
    public EternalCombatResultDto() {}
    
    private bool _is_Win;
    /// <summary>
    /// Wire name is is_Win with a capital W, unlike the is_win used by DefaultCombatResultDto and
    /// EndBossCombatPush; the name matters to schema lookups, while the binary encoding uses only
    /// tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_Win
    {
      get { return _is_Win; }
      set { _is_Win = value; }
    }
    private int _physical_power = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int physical_power
    {
      get { return _physical_power; }
      set { _physical_power = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _stars = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Readonly and created with the object, so never null; each element is written as its own
    /// varint field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"stars", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> stars
    {
      get { return _stars; }
    }
    private bool _is_limit_reward = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_limit_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_limit_reward
    {
      get { return _is_limit_reward; }
      set { _is_limit_reward = value; }
    }
    private int _max_floor = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_floor
    {
      get { return _max_floor; }
      set { _max_floor = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
