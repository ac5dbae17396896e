/*
 * Response combining a required open_days int (tag 1), a repeated OneTargetDto list (tag 2) and an
 * optional close_time (tag 3). It uses ProtoContract, the short form of the same attribute the
 * other messages spell out as ProtoContractAttribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContract(Name="GetSevenTargetResponse")]
  public class GetSevenTargetResponse : IExtensible
  {
    public GetSevenTargetResponse() {}

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    private int _open_days;
    [ProtoMember(1, IsRequired = true, Name="open_days", DataFormat = DataFormat.TwosComplement)]
    public int open_days
    {
      get { return _open_days; }
      set { _open_days = value; }
    }
    /// <summary>
    /// Never null; each entry carries its own seven_cfg_id, progress and status.
    /// </summary>
    private readonly List<OneTargetDto> _one_target = new List<OneTargetDto>();
    [ProtoMember(2, Name="one_target", DataFormat = DataFormat.Default)]
    public List<OneTargetDto> one_target
    {
      get { return _one_target; }
    }

    /// <summary>
    /// With DefaultValue 0, a value of 0 is not written and reads back as 0 when absent.
    /// </summary>
    private int _close_time;
    [ProtoMember(3, IsRequired = false, Name="close_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int close_time
    {
      get { return _close_time; }
      set { _close_time = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
