/*
 * Holds an optional guild_name and required guild_level, guild_advance and guild_id ints as a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankByGuildAdvanceDto")]
  public class RankByGuildAdvanceDto : global::ProtoBuf.IExtensible
  {
    public RankByGuildAdvanceDto() {}
    
    private string _guild_name = null;
    /// <summary>
    /// guild_name takes member number 1 here while guild_id comes last at 4; a peer must use the
    /// same numbering.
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
    private int _guild_advance;
    /// <summary>
    /// guild_advance is member 3, the same slot and type as guild_degree in RankByGuildLevelDto.
    /// Bytes from either class read into the other put that value in this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_advance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_advance
    {
      get { return _guild_advance; }
      set { _guild_advance = value; }
    }
    private int _guild_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }

    /// <summary>
    /// Unknown fields are kept here for rewriting.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
