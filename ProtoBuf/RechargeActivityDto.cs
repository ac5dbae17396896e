/*
 * Describes one recharge activity in full: its id, start and end times, a numeric type, display
 * name and icon, a weight, and three nested lists. The accumulative and costDto lists both hold
 * RechargeActivityAccumulativeDto tiers, while rank holds RechargeActivityRankDto entries, so one
 * decode produces the whole tree of tiers and their ItemDto rewards. The scalar ints are required
 * varints and the two strings are optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivityDto")]
  public class RechargeActivityDto : global::ProtoBuf.IExtensible
  {
    public RechargeActivityDto() {}
    
    private int _activity_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    /// <summary>
    /// This class enforces no order between start_time and end_time; it stores whatever integers
    /// the sender wrote.
    /// </summary>
    private int _start_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private int _end_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private int _type;
    /// <summary>
    /// Kept as a plain int rather than an enum type, so any integer decodes without a name lookup
    /// and callers compare it as a number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private readonly global::System.Collections.Generic.List<RechargeActivityAccumulativeDto> _accumulative = new global::System.Collections.Generic.List<RechargeActivityAccumulativeDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"accumulative", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityAccumulativeDto> accumulative
    {
      get { return _accumulative; }
    }
    private readonly global::System.Collections.Generic.List<RechargeActivityRankDto> _rank = new global::System.Collections.Generic.List<RechargeActivityRankDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityRankDto> rank
    {
      get { return _rank; }
    }
    /// <summary>
    /// Same element type as accumulative but its own tag, 7, so the two lists are decoded
    /// independently and entries never mix.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeActivityAccumulativeDto> _costDto = new global::System.Collections.Generic.List<RechargeActivityAccumulativeDto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"costDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityAccumulativeDto> costDto
    {
      get { return _costDto; }
    }
    /// <summary>
    /// Both strings are optional and null until tag 8 or 9 arrives; a null value is not written.
    /// </summary>
    private string _activity_name = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activity_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activity_name
    {
      get { return _activity_name; }
      set { _activity_name = value; }
    }
    private string _activity_icon = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activity_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activity_icon
    {
      get { return _activity_icon; }
      set { _activity_icon = value; }
    }
    private int _weight;
    /// <summary>
    /// Tag 10 follows the optional strings here, but protobuf-net matches fields by tag, so their
    /// order in a stream does not affect reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weight
    {
      get { return _weight; }
      set { _weight = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
