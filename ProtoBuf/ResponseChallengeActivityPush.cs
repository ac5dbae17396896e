/*
 * Pushes one player's response to a challenge activity: the player's id and a
 * ResponseChallengeActivityType value, both required. That enum has no named members and uses
 * EnumPassthru, so whatever integer is sent reaches the reader unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseChallengeActivityPush")]
  public class ResponseChallengeActivityPush : global::ProtoBuf.IExtensible
  {
    public ResponseChallengeActivityPush() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private ResponseChallengeActivityType _response;
    /// <summary>
    /// TwosComplement writes the enum's underlying int as a varint, so a value of 2 costs one byte
    /// after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ResponseChallengeActivityType response
    {
      get { return _response; }
      set { _response = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
