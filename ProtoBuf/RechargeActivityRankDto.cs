/*
 * Describes one rank-reward entry, decoded as an element of RechargeActivityDto.rank. It holds an
 * id, a rank value, the ItemDto rewards, a reward percentage and an optional description.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivityRankDto")]
  public class RechargeActivityRankDto : global::ProtoBuf.IExtensible
  {
    public RechargeActivityRankDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Getter-only list created with the object, so reward is never null; an entry with no rewards
    /// simply has an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemDto> _reward = new global::System.Collections.Generic.List<ItemDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> reward
    {
      get { return _reward; }
    }
    private int _reward_percent;
    /// <summary>
    /// Held as an integer with no scale applied in this class, so any conversion to a fraction
    /// happens wherever the value is read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"reward_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_percent
    {
      get { return _reward_percent; }
      set { _reward_percent = value; }
    }
    /// <summary>
    /// Optional text that stays null when tag 5 is not sent.
    /// </summary>
    private string _desc = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
