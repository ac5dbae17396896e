/*
 * Carries a per-player score record: a required player id and added score, plus optional daily and
 * total counters.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendRelationScoreDto")]
  public class FriendRelationScoreDto : global::ProtoBuf.IExtensible
  {
    public FriendRelationScoreDto() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Required like player_id, so add_score is written even when 0; a negative value would cost a
    /// ten-byte varint under TwosComplement.
    /// </summary>
    private int _add_score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"add_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_score
    {
      get { return _add_score; }
      set { _add_score = value; }
    }
    private int _today_get = default(int);
    /// <summary>
    /// today_get and total_get are skipped on the wire when 0 because of their DefaultValue, so a
    /// receiver reads back 0 for both either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"today_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_get
    {
      get { return _today_get; }
      set { _today_get = value; }
    }
    private int _total_get = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_get
    {
      get { return _total_get; }
      set { _total_get = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
