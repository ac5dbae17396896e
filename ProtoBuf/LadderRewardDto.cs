/*
 * Carries one ladder reward entry as a protobuf-net message of two required integers: an item
 * config id under tag 1 and a purchase count under tag 2. Both are written even when they are 0.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"LadderRewardDto")]
  public class LadderRewardDto : IExtensible
  {
    private int _item_cfg_id;
    private int _buy_count;
    [ProtoMember(1, IsRequired = true, Name=@"item_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int item_cfg_id
    {
      get { return this._item_cfg_id; }
      set { this._item_cfg_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"buy_count", DataFormat = DataFormat.TwosComplement)]
    public int buy_count
    {
      get { return this._buy_count; }
      set { this._buy_count = value; }
    }
    /// <summary>
    /// Lazily created store for unrecognised fields, kept across a read and a re-write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
