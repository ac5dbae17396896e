/*
 * Carries one combat item stack as a protobuf-net message. Id, config id and count are required
 * integers written on every serialize, while the bool flag is written only when it is true.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"CombatItemDto")]
  public class CombatItemDto : IExtensible
  {
    private int _id;
    private int _config_id;
    private int _count;
    private bool _is_common;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return this._config_id; }
      set { this._config_id = value; }
    }
    /// <summary>
    /// The count is encoded as a plain varint, so a negative count would take ten bytes on the
    /// wire. Because the field is required, a count of 0 is still written.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count
    {
      get { return this._count; }
      set { this._count = value; }
    }
    /// <summary>
    /// An absent tag 4 reads as false, which is also the field's initial value.
    /// </summary>
    [DefaultValue(default(bool))]
    [ProtoMember(4, IsRequired = false, Name=@"is_common", DataFormat = DataFormat.Default)]
    public bool is_common
    {
      get { return this._is_common; }
      set { this._is_common = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
