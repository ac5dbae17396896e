/*
 * Carries a gem config id and its count as a protobuf-net message of two required varint integers,
 * with no separate object id. Unknown incoming fields are kept for round trips.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"GemDto")]
  public class GemDto : IExtensible
  {
    private int _config_id;
    private int _count;
    [ProtoMember(1, IsRequired = true, Name=@"config_id", DataFormat = DataFormat.TwosComplement)]
    public int config_id
    {
      get { return this._config_id; }
      set { this._config_id = value; }
    }
    /// <summary>
    /// count is written even when it is 0, so a receiver sees an explicit zero rather than a
    /// missing field.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count
    {
      get { return this._count; }
      set { this._count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
