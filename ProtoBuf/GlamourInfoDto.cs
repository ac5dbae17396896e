/*
 * Protobuf-net message with three required ints and one repeated nested message. The ints are
 * always written, and send_flower writes one entry per element.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlamourInfoDto")]
  public class GlamourInfoDto : global::ProtoBuf.IExtensible
  {
    public GlamourInfoDto() {}
    
    private int _daily_send_count;
    /// <summary>
    /// Required, so a count of 0 is written. It is encoded as a plain varint, and a negative value
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"daily_send_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daily_send_count
    {
      get { return _daily_send_count; }
      set { _daily_send_count = value; }
    }
    /// <summary>
    /// This list is never null, because it is created with the object and has no setter. Reading
    /// adds elements to it, and an empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SendFlowerInfoDto> _send_flower = new global::System.Collections.Generic.List<SendFlowerInfoDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"send_flower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SendFlowerInfoDto> send_flower
    {
      get { return _send_flower; }
    }
    private int _total_glamour;
    /// <summary>
    /// Required int, written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"total_glamour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_glamour
    {
      get { return _total_glamour; }
      set { _total_glamour = value; }
    }
    private int _can_use_glamour;
    /// <summary>
    /// Required like total_glamour. Nothing in this class ties the two values together, and neither
    /// is checked against the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"can_use_glamour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int can_use_glamour
    {
      get { return _can_use_glamour; }
      set { _can_use_glamour = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
