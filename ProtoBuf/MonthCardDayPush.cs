/*
 * Carries one required int, day, as protobuf field 1, with protobuf-net extension storage kept in
 * extensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardDayPush")]
  public class MonthCardDayPush : global::ProtoBuf.IExtensible
  {
    public MonthCardDayPush() {}
    
    private int _day;
    /// <summary>
    /// TwosComplement writes day as a plain varint, so 30 takes one byte, 0x1E, while any negative
    /// value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
