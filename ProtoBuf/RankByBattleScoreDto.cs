/*
 * One ranked player as a protobuf-net message: required player_id, battle_score and profession
 * ints and an optional player_name string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankByBattleScoreDto")]
  public class RankByBattleScoreDto : global::ProtoBuf.IExtensible
  {
    public RankByBattleScoreDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _battle_score;
    /// <summary>
    /// battle_score is required, so it is written even when 0; as a two's-complement varint a
    /// negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private int _profession;
    /// <summary>
    /// profession is a bare int, not the ProfessionId enum, so any number is written and read
    /// without mapping.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }

    /// <summary>
    /// Unknown fields from a peer are stored here and written back on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
