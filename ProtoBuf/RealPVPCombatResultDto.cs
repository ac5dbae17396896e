/*
 * Carries one combat outcome: a required win flag and a repeated list of per-player reward
 * entries, each a RealPVPPlayerRewardDto. protobuf-net reads and writes it through the
 * ProtoContract and ProtoMember attributes, and it matches fields by tag number, not by name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealPVPCombatResultDto")]
  public class RealPVPCombatResultDto : global::ProtoBuf.IExtensible
  {
    public RealPVPCombatResultDto() {}
    
    private bool _is_win;
    /// <summary>
    /// Required, so protobuf-net writes the flag even when it is false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    /// <summary>
    /// Getter-only and created with the object, so it is never null; decoding appends each entry to
    /// this list, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RealPVPPlayerRewardDto> _player_rewards = new global::System.Collections.Generic.List<RealPVPPlayerRewardDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"player_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RealPVPPlayerRewardDto> player_rewards
    {
      get { return _player_rewards; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
