/*
 * Carries one team member's state as a protobuf-net message. It holds a player id, a
 * TeamGuardianStateType value, a profession and a name, all required.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"TeamGuardianStateDto")]
  public class TeamGuardianStateDto : IExtensible
  {
    private int _player_id;
    private TeamGuardianStateType _state;
    private int _profession;
    /// <summary>
    /// name has no initializer, so a new instance holds null here until it is set or read.
    /// </summary>
    private string _name;
    [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return this._player_id; }
      set { this._player_id = value; }
    }
    /// <summary>
    /// The enum is written as its numeric value in varint form. Changing the enum's member values
    /// therefore changes what goes on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public TeamGuardianStateType state
    {
      get { return this._state; }
      set { this._state = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = DataFormat.TwosComplement)]
    public int profession
    {
      get { return this._profession; }
      set { this._profession = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return this._name; }
      set { this._name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
