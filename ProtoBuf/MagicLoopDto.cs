/*
 * Carries one magic loop as a protobuf-net message holding a config id and a lighted node id, both
 * required varints. Instances appear as elements of MagicLevelDto.loop.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MagicLoopDto")]
  public class MagicLoopDto : IExtensible
  {
    private int _cfg_id;
    private int _lighted_node_id;
    [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    /// <summary>
    /// lighted_node_id is sent even when it is 0, so a zero arrives as an explicit value.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"lighted_node_id", DataFormat = DataFormat.TwosComplement)]
    public int lighted_node_id
    {
      get { return this._lighted_node_id; }
      set { this._lighted_node_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
