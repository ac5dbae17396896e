/*
 * Holds one row of a player ranking: the rank position, the player's id and optional name, and an
 * amount. protobuf-net reads and writes all four under tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivityPlayerRankDto")]
  public class RechargeActivityPlayerRankDto : global::ProtoBuf.IExtensible
  {
    public RechargeActivityPlayerRankDto() {}
    
    private int _rank;
    /// <summary>
    /// Required, so protobuf-net writes a rank of 0 explicitly instead of skipping it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _player_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Optional; player_name may be null after decoding even when player_id is set.
    /// </summary>
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _amount;
    /// <summary>
    /// Signed varint; this class keeps no link between amount and rank, so the two are independent
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
