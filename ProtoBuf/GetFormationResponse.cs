/*
 * Returns the player's formation slot as a single required int under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFormationResponse")]
  public class GetFormationResponse : global::ProtoBuf.IExtensible
  {
    public GetFormationResponse() {}
    
    private int _player_formation_slot;
    /// <summary>
    /// Required, so slot 0 is still written explicitly and a reader always sees tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_formation_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_formation_slot
    {
      get { return _player_formation_slot; }
      set { _player_formation_slot = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
