/*
 * Pairs an int day with a bool sign as required protobuf fields 1 and 2. Both are always written
 * because IsRequired is set, and protobuf-net keeps data it does not map to a member in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardInfoDto")]
  public class MonthCardInfoDto : global::ProtoBuf.IExtensible
  {
    public MonthCardInfoDto() {}
    
    private int _day;
    /// <summary>
    /// A day of 200 is above 127, so it encodes as two varint bytes, 0xC8 0x01 (1 × 128 + 72).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private bool _sign;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool sign
    {
      get { return _sign; }
      set { _sign = value; }
    }

    /// <summary>
    /// Extensible.GetExtensionObject creates this object only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
