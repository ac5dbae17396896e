/*
 * Holds one team slot that may carry a player, a pet, both or neither, since nothing here limits
 * it to one. Each is an optional nested message that protobuf-net writes only when it is not null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamCellDto")]
  public class TeamCellDto : global::ProtoBuf.IExtensible
  {
    public TeamCellDto() {}
    
    private TeamPlayerDto _player = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamPlayerDto player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Left null when field 2 is absent on the wire, so readers need a null check before using it;
    /// the same holds for player.
    /// </summary>
    private TeamPetDto _pet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamPetDto pet
    {
      get { return _pet; }
      set { _pet = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
