/*
 * Wraps a repeated list of MagicLoopDto messages under tag 1 as a protobuf-net message. An empty
 * list writes no bytes for the field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MagicLevelDto")]
  public class MagicLevelDto : IExtensible
  {
    /// <summary>
    /// The list is created once and exposed without a setter, so deserialization appends into it
    /// and it is never null.
    /// </summary>
    private readonly List<MagicLoopDto> _loop = new List<MagicLoopDto>();
    [ProtoMember(1, Name=@"loop", DataFormat = DataFormat.Default)]
    public List<MagicLoopDto> loop
    {
      get { return this._loop; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
