/*
 * Pushes the readiness of one position as two required fields, an int position_id and a bool
 * is_ready. Both are always written, so a false is_ready is sent explicitly rather than left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncEventAttackStatePush")]
  public class SyncEventAttackStatePush : global::ProtoBuf.IExtensible
  {
    public SyncEventAttackStatePush() {}
    
    /// <summary>
    /// Signed varint under field 1; this code puts no range on the position.
    /// </summary>
    private int _position_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position_id
    {
      get { return _position_id; }
      set { _position_id = value; }
    }
    private bool _is_ready;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_ready
    {
      get { return _is_ready; }
      set { _is_ready = value; }
    }

    /// <summary>
    /// Created by Extensible only when asked with createIfMissing true; it holds fields with
    /// numbers this class does not map.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
