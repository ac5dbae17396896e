/*
 * Replies to a combat item use with a required result and item_cfg_id and an optional item_cd int.
 * A nested Result enum names the values 0, 1 and 2 as Succ, CdTime and NeedItem.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseCombatItemResponse")]
  public class UseCombatItemResponse : global::ProtoBuf.IExtensible
  {
    public UseCombatItemResponse() {}
    
    /// <summary>
    /// Held as an int rather than Result, so comparing it to the enum needs a cast:
    /// (int)Result.CdTime is 1. Values outside 0 to 2 still decode without error.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _item_cfg_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_cfg_id
    {
      get { return _item_cfg_id; }
      set { _item_cfg_id = value; }
    }
    /// <summary>
    /// Optional and omitted at 0, so a reply with no tag 3 reads item_cd as 0. This type gives the
    /// field no unit.
    /// </summary>
    private int _item_cd = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_cd
    {
      get { return _item_cd; }
      set { _item_cd = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Succ", Value=0)]
      Succ = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"CdTime", Value=1)]
      CdTime = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"NeedItem", Value=2)]
      NeedItem = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
