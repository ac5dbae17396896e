/*
 * A date and a time of day combined as two optional nested messages: LocalDateDto in field 1 and
 * LocalTimeDto in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocalDateTimeDto")]
  public class LocalDateTimeDto : global::ProtoBuf.IExtensible
  {
    public LocalDateTimeDto() {}
    
    private LocalDateDto _local_date = null;
    /// <summary>
    /// Optional: it is left out of the stream when null, and a message without it reads back with
    /// local_date null, so a reader may get a time with no date.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"local_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LocalDateDto local_date
    {
      get { return _local_date; }
      set { _local_date = value; }
    }
    private LocalTimeDto _local_time = null;
    /// <summary>
    /// Same as local_date: null means absent, and each half can be missing independently of the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"local_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LocalTimeDto local_time
    {
      get { return _local_time; }
      set { _local_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
