/*
 * Carries one guardian's progress as a protobuf-net message. The config id and normal progress are
 * required. The daemon progress is optional: it is omitted when 0 and read back as 0 when missing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MapGuardianDto")]
  public class MapGuardianDto : IExtensible
  {
    private int _cfg_id;
    private int _normal_progress;
    private int _daemon_progress;
    [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"normal_progress", DataFormat = DataFormat.TwosComplement)]
    public int normal_progress
    {
      get { return this._normal_progress; }
      set { this._normal_progress = value; }
    }
    /// <summary>
    /// Because 0 is the default, a message with no daemon progress and one with an explicit 0
    /// serialize to the same bytes.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"daemon_progress", DataFormat = DataFormat.TwosComplement)]
    public int daemon_progress
    {
      get { return this._daemon_progress; }
      set { this._daemon_progress = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
