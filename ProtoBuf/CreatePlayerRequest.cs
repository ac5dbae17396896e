/*
 * Asks to create a player with an optional name and a required profession id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreatePlayerRequest")]
  public class CreatePlayerRequest : global::ProtoBuf.IExtensible
  {
    public CreatePlayerRequest() {}
    
    /// <summary>
    /// A null name is not written, and when read back from such a message the property stays null
    /// rather than becoming an empty string.
    /// </summary>
    private string _player_name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _profession_id;
    /// <summary>
    /// Required, so profession_id is sent even when 0. A negative value costs ten bytes as a plain
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession_id
    {
      get { return _profession_id; }
      set { _profession_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
