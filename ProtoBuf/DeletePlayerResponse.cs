/*
 * Message returning one required integer, time_left, serialized as varint field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeletePlayerResponse")]
  public class DeletePlayerResponse : global::ProtoBuf.IExtensible
  {
    public DeletePlayerResponse() {}
    
    private int _time_left;
    /// <summary>
    /// Required, so the value is written even when it is 0; the setter stores any int unchanged,
    /// with no range check on negative values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time_left
    {
      get { return _time_left; }
      set { _time_left = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
