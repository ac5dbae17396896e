/*
 * A calendar date split into year, month and day, each a required integer under fields 1 to 3;
 * LocalDateTimeDto nests it beside LocalTimeDto.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocalDateDto")]
  public class LocalDateDto : global::ProtoBuf.IExtensible
  {
    public LocalDateDto() {}
    
    private int _year;
    /// <summary>
    /// All three parts are stored and sent as given, and nothing here rejects month 13 or February
    /// 31. For example, new DateTime(2000, 13, 1) throws ArgumentOutOfRangeException, so whoever
    /// converts these values must check them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int year
    {
      get { return _year; }
      set { _year = value; }
    }
    private int _month;
    /// <summary>
    /// A new LocalDateTimeDto starts with year, month and day all at 0, which is not a valid
    /// System.DateTime date, so set all three before sending.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int month
    {
      get { return _month; }
      set { _month = value; }
    }
    private int _day;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
