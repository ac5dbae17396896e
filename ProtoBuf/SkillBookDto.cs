/*
 * Carries one skill book as a protobuf-net message. Id, config id, type, star and xp are required
 * and are written on every serialize. The equipped flag and the slot are optional: they are left
 * out when false or 0, and they read back as false and 0 when absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"SkillBookDto")]
  public class SkillBookDto : IExtensible
  {
    private int _id;
    private bool _equiped;
    private int _config_id;
    private int _type;
    private int _star;
    private int _xp;
    private int _slot;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    /// <summary>
    /// equiped is omitted when false, so an unequipped book carries no tag 2 at all.
    /// </summary>
    [DefaultValue(default(bool))]
    [ProtoMember(2, IsRequired = false, Name=@"equiped", DataFormat = DataFormat.Default)]
    public bool equiped
    {
      get { return this._equiped; }
      set { this._equiped = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return this._config_id; }
      set { this._config_id = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return this._type; }
      set { this._type = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public int star
    {
      get { return this._star; }
      set { this._star = value; }
    }
    /// <summary>
    /// xp is a required varint and is sent even when it is 0.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"xp", DataFormat = DataFormat.TwosComplement)]
    public int xp
    {
      get { return this._xp; }
      set { this._xp = value; }
    }
    /// <summary>
    /// slot is omitted when it is 0, so on the receiving side slot 0 cannot be told apart from no
    /// slot.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public int slot
    {
      get { return this._slot; }
      set { this._slot = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
