/*
 * Reports a guild's new level and build degree as a two-field protobuf-net message, both required
 * ints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildLevelUpDto")]
  public class GuildLevelUpDto : global::ProtoBuf.IExtensible
  {
    public GuildLevelUpDto() {}
    
    private int _new_level;
    /// <summary>
    /// Required means a level of 0 is still written, unlike optional ints with a DefaultValue,
    /// which are skipped at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_level
    {
      get { return _new_level; }
      set { _new_level = value; }
    }
    private int _build_degree;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"build_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int build_degree
    {
      get { return _build_degree; }
      set { _build_degree = value; }
    }

    /// <summary>
    /// Holds unrecognized fields so they are written back when this object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
