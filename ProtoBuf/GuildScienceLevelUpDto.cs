/*
 * Reports a guild science upgrade as a protobuf-net message: which science type, its new level, a
 * guild gold figure and an optional operator name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildScienceLevelUpDto")]
  public class GuildScienceLevelUpDto : global::ProtoBuf.IExtensible
  {
    public GuildScienceLevelUpDto() {}
    
    /// <summary>
    /// ScienceType is an enum, sent as its integer value in a plain varint; field 1 is required, so
    /// even its default is written.
    /// </summary>
    private ScienceType _science_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"science_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ScienceType science_type
    {
      get { return _science_type; }
      set { _science_type = value; }
    }
    private int _new_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_level
    {
      get { return _new_level; }
      set { _new_level = value; }
    }
    /// <summary>
    /// Required int, so 0 is still written as field 3.
    /// </summary>
    private int _guild_gold;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_gold
    {
      get { return _guild_gold; }
      set { _guild_gold = value; }
    }
    /// <summary>
    /// Optional: null is not written, and a message without field 4 deserializes with this left
    /// null.
    /// </summary>
    private string _operater_name = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"operater_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operater_name
    {
      get { return _operater_name; }
      set { _operater_name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
