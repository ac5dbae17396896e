/*
 * A time of day as required hour, minute and second integers under fields 1 to 3. It has no
 * sub-second part, so milliseconds are lost when it is filled from a DateTime.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocalTimeDto")]
  public class LocalTimeDto : global::ProtoBuf.IExtensible
  {
    public LocalTimeDto() {}
    
    private int _hour;
    /// <summary>
    /// Sent exactly as stored. Nothing here limits hour to 0 to 23, so an hour of 24 passes through
    /// and only fails when it is turned into a DateTime.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hour
    {
      get { return _hour; }
      set { _hour = value; }
    }
    private int _minute;
    /// <summary>
    /// The same holds for minute and second: values of 60 or more are not rejected here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"minute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minute
    {
      get { return _minute; }
      set { _minute = value; }
    }
    private int _second;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int second
    {
      get { return _second; }
      set { _second = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
