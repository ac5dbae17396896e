/*
 * Reports a combat outcome as a required win flag plus a list of ItemDto rewards under field 2.
 * The reward list has no setter and is never null; an empty list serializes to nothing, so a
 * result with no rewards is just the flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VirtualCombatResultDto")]
  public class VirtualCombatResultDto : global::ProtoBuf.IExtensible
  {
    public VirtualCombatResultDto() {}
    
    private bool _is_Win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_Win
    {
      get { return _is_Win; }
      set { _is_Win = value; }
    }
    private readonly global::System.Collections.Generic.List<ItemDto> _battle_reward = new global::System.Collections.Generic.List<ItemDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battle_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> battle_reward
    {
      get { return _battle_reward; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
