/*
 * Push message carrying a list of RareMonsterDto entries under repeated tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewRareMonsterStatePush")]
  public class NewRareMonsterStatePush : global::ProtoBuf.IExtensible
  {
    public NewRareMonsterStatePush() {}
    
    /// <summary>
    /// Never null: entries read from the wire are appended in order, each as a length-prefixed
    /// sub-message, and an empty list writes no bytes for this field.
    /// </summary>
    private readonly List<RareMonsterDto> _monsters = new List<RareMonsterDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RareMonsterDto> monsters
    {
      get { return _monsters; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
