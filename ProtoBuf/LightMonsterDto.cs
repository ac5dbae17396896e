/*
 * Carries one monster entry as a protobuf-net message. Config id, position and state are required
 * integers. The expiration time is optional: it is omitted when 0 and reads as 0 when absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"LightMonsterDto")]
  public class LightMonsterDto : IExtensible
  {
    private int _cfg_id;
    private int _position;
    private int _state;
    private int _expiration_time;
    [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = DataFormat.TwosComplement)]
    public int position
    {
      get { return this._position; }
      set { this._position = value; }
    }
    /// <summary>
    /// state is a raw integer here rather than an enum, so any value the other side sends is
    /// accepted as is.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return this._state; }
      set { this._state = value; }
    }
    /// <summary>
    /// A zero expiration_time is never written, so the receiver cannot tell a sent zero from an
    /// absent field.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"expiration_time", DataFormat = DataFormat.TwosComplement)]
    public int expiration_time
    {
      get { return this._expiration_time; }
      set { this._expiration_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
