/*
 * Push message holding a required refresh_time int and a repeated list of RareMonsterCountDto
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HasRareMonsterMapPush")]
  public class HasRareMonsterMapPush : global::ProtoBuf.IExtensible
  {
    public HasRareMonsterMapPush() {}
    
    /// <summary>
    /// Written even when 0 because it is required; as a signed varint, a negative value costs ten
    /// bytes.
    /// </summary>
    private int _refresh_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refresh_time
    {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }
    /// <summary>
    /// Readonly and never null: entries are appended on read in wire order, each as its own
    /// length-prefixed sub-message, and an empty list adds nothing to the payload.
    /// </summary>
    private readonly List<RareMonsterCountDto> _monster_count = new List<RareMonsterCountDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"monster_count", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RareMonsterCountDto> monster_count
    {
      get { return _monster_count; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
