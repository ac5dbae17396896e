/*
 * Wire message with two required int fields, a monster config id and a new state, serialized by
 * protobuf-net. Both fields are written even when zero.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeLightMonsterStatePush")]
  public class ChangeLightMonsterStatePush : global::ProtoBuf.IExtensible
  {
    public ChangeLightMonsterStatePush() {}
    
    private int _monster_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monster_cfg_id
    {
      get { return _monster_cfg_id; }
      set { _monster_cfg_id = value; }
    }
    private int _new_state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_state
    {
      get { return _new_state; }
      set { _new_state = value; }
    }
    /// <summary>
    /// Created by Extensible.GetExtensionObject only when asked with createIfMissing true; it holds
    /// wire fields this class does not declare, so they survive a read followed by a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
