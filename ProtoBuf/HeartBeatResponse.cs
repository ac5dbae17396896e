/*
 * A heartbeat reply that carries one integer, now_time, under field 1. Otherwise it only keeps
 * unknown fields through its extension slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeartBeatResponse")]
  public class HeartBeatResponse : global::ProtoBuf.IExtensible
  {
    public HeartBeatResponse() {}
    
    private int _now_time = default(int);
    /// <summary>
    /// Optional with a default of 0, so a 0 is not written and a missing field reads back as 0; the
    /// two cases can't be told apart. It is a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"now_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int now_time
    {
      get { return _now_time; }
      set { _now_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
