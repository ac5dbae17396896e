/*
 * Returns one required event id under field 1. Because the int uses TwosComplement, a negative id
 * takes ten bytes on the wire, while small positive ids take one or two.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseTreasureMapResponse")]
  public class UseTreasureMapResponse : global::ProtoBuf.IExtensible
  {
    public UseTreasureMapResponse() {}
    
    private int _event_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int event_id
    {
      get { return _event_id; }
      set { _event_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
