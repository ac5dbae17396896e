/*
 * Wraps a repeated list of MapGuardianDto entries under tag 1. Each entry is written as its own
 * length-prefixed element, and an empty list writes nothing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MapGuardianInfoDto")]
  public class MapGuardianInfoDto : IExtensible
  {
    /// <summary>
    /// Never null and never replaced, because deserialization fills it by appending.
    /// </summary>
    private readonly List<MapGuardianDto> _guardian = new List<MapGuardianDto>();
    [ProtoMember(1, Name=@"guardian", DataFormat = DataFormat.Default)]
    public List<MapGuardianDto> guardian
    {
      get { return this._guardian; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
