/*
 * Answers a challenge count reset with the level's config id and a buy_count. Both are required,
 * so protobuf-net writes them even when they are 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetChallengeCountResponse")]
  public class ResetChallengeCountResponse : global::ProtoBuf.IExtensible
  {
    public ResetChallengeCountResponse() {}
    
    private int _level_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_cfg_id
    {
      get { return _level_cfg_id; }
      set { _level_cfg_id = value; }
    }
    private int _buy_count;
    /// <summary>
    /// Encoded as a TwosComplement varint: a count of 3 takes one byte after the tag, while any
    /// negative value would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_count
    {
      get { return _buy_count; }
      set { _buy_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
