/*
 * Holds an optional guild_name and required guild_level, guild_degree and guild_id ints as one
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankByGuildLevelDto")]
  public class RankByGuildLevelDto : global::ProtoBuf.IExtensible
  {
    public RankByGuildLevelDto() {}
    
    private string _guild_name = null;
    /// <summary>
    /// A null guild_name is not written, and the field then reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private int _guild_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_level
    {
      get { return _guild_level; }
      set { _guild_level = value; }
    }
    private int _guild_degree;
    /// <summary>
    /// guild_degree is required and so always written, 0 included; it shares member 3 and its type
    /// with guild_advance in RankByGuildAdvanceDto.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_degree
    {
      get { return _guild_degree; }
      set { _guild_degree = value; }
    }
    private int _guild_id;
    /// <summary>
    /// guild_id is the last member, 4, and is written as a plain varint, so a negative id takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }

    /// <summary>
    /// Keeps fields this class does not know so that they are re-emitted.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
