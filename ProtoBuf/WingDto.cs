/*
 * Carries one wing record as a protobuf-net message. Id and config id are required and are written
 * on every serialize. Expiration, use state and expire type are optional: each is omitted when 0
 * and reads as 0 when absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"WingDto")]
  public class WingDto : IExtensible
  {
    private int _id;
    private int _cfg_id;
    private int _expiration;
    private int _useState;
    private int _expire_type;
    /// <summary>
    /// Tag numbers, not property names, identify these fields on the wire. These two are written
    /// even when their value is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    /// <summary>
    /// The DefaultValue of 0 matches the field's initial value, so a missing tag and an explicit 0
    /// give the same result after reading.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"expiration", DataFormat = DataFormat.TwosComplement)]
    public int expiration
    {
      get { return this._expiration; }
      set { this._expiration = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"useState", DataFormat = DataFormat.TwosComplement)]
    public int useState
    {
      get { return this._useState; }
      set { this._useState = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"expire_type", DataFormat = DataFormat.TwosComplement)]
    public int expire_type
    {
      get { return this._expire_type; }
      set { this._expire_type = value; }
    }
    /// <summary>
    /// Created on demand by GetExtensionObject, and stays null when nothing unrecognised was read.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
