/*
 * Reports the outcome of player creation as a required CreatePlayerResult plus an optional
 * player_id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreatePlayerResponse")]
  public class CreatePlayerResponse : global::ProtoBuf.IExtensible
  {
    public CreatePlayerResponse() {}
    
    private CreatePlayerResult _result;
    /// <summary>
    /// Required, so even succ (0) is written. The enum travels as its numeric value in a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CreatePlayerResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _player_id = default(int);
    /// <summary>
    /// Omitted when 0. A response with result same_name_existed and no id therefore reads back with
    /// player_id 0, the same as one that sent 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
