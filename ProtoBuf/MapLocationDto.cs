/*
 * Carries a map id and a nested PositionDto as a protobuf-net message, both marked required.
 * Unknown fields are kept in the extension object.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MapLocationDto")]
  public class MapLocationDto : IExtensible
  {
    private int _map_id;
    /// <summary>
    /// Has no initializer, so a new instance holds null until it is set or read. The nested message
    /// is written length-prefixed under tag 2.
    /// </summary>
    private PositionDto _position;
    [ProtoMember(1, IsRequired = true, Name=@"map_id", DataFormat = DataFormat.TwosComplement)]
    public int map_id
    {
      get { return this._map_id; }
      set { this._map_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = DataFormat.Default)]
    public PositionDto position
    {
      get { return this._position; }
      set { this._position = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
