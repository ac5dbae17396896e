/*
 * Nested message used as the elements of GetSevenTargetResponse.one_target, holding three required
 * ints under tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="OneTargetDto")]
  public class OneTargetDto : IExtensible
  {
    public OneTargetDto() {}

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    private int _seven_cfg_id;
    [ProtoMember(1, IsRequired = true, Name="seven_cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int seven_cfg_id
    {
      get { return _seven_cfg_id; }
      set { _seven_cfg_id = value; }
    }

    /// <summary>
    /// progress and status are plain ints; their ranges and meaning are set outside this type.
    /// </summary>
    private int _progress;
    [ProtoMember(2, IsRequired = true, Name="progress", DataFormat = DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }

    /// <summary>
    /// Written even when 0, so a zero status is always present on the wire.
    /// </summary>
    private int _status;
    [ProtoMember(3, IsRequired = true, Name="status", DataFormat = DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
