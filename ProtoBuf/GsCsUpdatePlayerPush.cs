/*
 * Protobuf-net push message carrying a required player id plus two optional changes, new_name and
 * new_profession.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GsCsUpdatePlayerPush")]
  public class GsCsUpdatePlayerPush : global::ProtoBuf.IExtensible
  {
    public GsCsUpdatePlayerPush() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _new_name = null;
    /// <summary>
    /// Omitted when null, so a null new_name puts nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string new_name
    {
      get { return _new_name; }
      set { _new_name = value; }
    }
    private int _new_profession = default(int);
    /// <summary>
    /// DefaultValue(0) means a new_profession of 0 is skipped on write, so reading gives the same 0
    /// whether or not the field was sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"new_profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int new_profession
    {
      get { return _new_profession; }
      set { _new_profession = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
