/*
 * Pushed message naming a player id and that player's PlayerState, both required protobuf-net
 * fields. The enum travels as its underlying integer, so sender and receiver must agree on its
 * numbering.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangePlayerStatePush")]
  public class ChangePlayerStatePush : global::ProtoBuf.IExtensible
  {
    public ChangePlayerStatePush() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// When unset, this holds the enum's zero value, which is still written because the field is
    /// required.
    /// </summary>
    private PlayerState _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerState state
    {
      get { return _state; }
      set { _state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
