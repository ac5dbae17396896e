/*
 * Records one member's blessing as a protobuf-net message: an optional name, a blessing type code
 * and an amount added to guild gold.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberBlessingDto")]
  public class GuildMemberBlessingDto : global::ProtoBuf.IExtensible
  {
    public GuildMemberBlessingDto() {}
    
    /// <summary>
    /// Null when field 1 is absent.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The type is a raw int, not an enum, so unknown codes deserialize without error.
    /// </summary>
    private int _blessing_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"blessing_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blessing_type
    {
      get { return _blessing_type; }
      set { _blessing_type = value; }
    }
    /// <summary>
    /// Signed and varint-encoded: the type allows a negative amount, but it would take ten bytes.
    /// </summary>
    private int _add_guild_gold;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"add_guild_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_guild_gold
    {
      get { return _add_guild_gold; }
      set { _add_guild_gold = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
