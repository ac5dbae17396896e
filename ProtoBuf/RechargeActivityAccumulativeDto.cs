/*
 * Describes one reward tier: an id, a required recharge amount, the repeated ItemDto rewards for
 * that tier and an optional title icon string. RechargeActivityDto holds lists of this type under
 * both its accumulative and costDto fields, so the same shape serves both lists.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivityAccumulativeDto")]
  public class RechargeActivityAccumulativeDto : global::ProtoBuf.IExtensible
  {
    public RechargeActivityAccumulativeDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Stored as given with no range check; a negative amount is legal on the wire and encodes as
    /// ten bytes.
    /// </summary>
    private int _recharge_amount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"recharge_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recharge_amount
    {
      get { return _recharge_amount; }
      set { _recharge_amount = value; }
    }
    /// <summary>
    /// Getter-only list that exists from construction; a tier sent with no rewards decodes with an
    /// empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemDto> _reward = new global::System.Collections.Generic.List<ItemDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> reward
    {
      get { return _reward; }
    }
    /// <summary>
    /// Optional string that stays null when tag 4 is absent.
    /// </summary>
    private string _title_icon = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title_icon
    {
      get { return _title_icon; }
      set { _title_icon = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
