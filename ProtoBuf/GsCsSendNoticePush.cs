/*
 * Protobuf-net push message with three optional parts: a repeated list of timed notices, one
 * notice and one guild notice. Every part can be absent. The list then stays empty and the two
 * single messages stay null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GsCsSendNoticePush")]
  public class GsCsSendNoticePush : global::ProtoBuf.IExtensible
  {
    public GsCsSendNoticePush() {}
    
    /// <summary>
    /// Created with the object and exposed only through a getter. Decoded entries are appended, and
    /// each element is written under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TimedNoticeDto> _timer_notice = new global::System.Collections.Generic.List<TimedNoticeDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"timer_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TimedNoticeDto> timer_notice
    {
      get { return _timer_notice; }
    }
    private NoticeDto _notice = null;
    /// <summary>
    /// Null by default and omitted from output while null. The same holds for guild_notice under
    /// tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NoticeDto notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    private GuildNoticeDto _guild_notice = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guild_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GuildNoticeDto guild_notice
    {
      get { return _guild_notice; }
      set { _guild_notice = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
