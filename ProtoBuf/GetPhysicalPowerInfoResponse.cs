/*
 * Defines a protobuf-net message pairing two required ints, physical_power and last_update_time,
 * both always written under tags 1 and 2 even when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPhysicalPowerInfoResponse")]
  public class GetPhysicalPowerInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetPhysicalPowerInfoResponse() {}
    
    private int _physical_power;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int physical_power
    {
      get { return _physical_power; }
      set { _physical_power = value; }
    }
    /// <summary>
    /// A 32-bit int whose unit and origin are not fixed by this type, so sender and reader must
    /// agree on them, and a value past int.MaxValue cannot be held here.
    /// </summary>
    private int _last_update_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"last_update_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_update_time
    {
      get { return _last_update_time; }
      set { _last_update_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
