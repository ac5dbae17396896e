/*
 * Pushes a player's transform state: a required player_id and an optional TransFormationDto named
 * now_statues.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransformationPush")]
  public class TransformationPush : global::ProtoBuf.IExtensible
  {
    public TransformationPush() {}
    
    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Null by default and skipped when null, so a push may carry only player_id. The receiver must
    /// check now_statues for null before reading it.
    /// </summary>
    private TransFormationDto _now_statues = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"now_statues", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TransFormationDto now_statues
    {
      get { return _now_statues; }
      set { _now_statues = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
