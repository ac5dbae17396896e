/*
 * Sends a chat message: a required channel plus optional recipient ids, map id, text, recorded
 * sound with its length, guild id and hyperlinks. Only channel is always written. protobuf-net
 * skips a null msg or sound, a zero map_id, guild_id or sound_time, and empty lists.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendChatRequest")]
  public class SendChatRequest : global::ProtoBuf.IExtensible
  {
    public SendChatRequest() {}
    
    private ChannelType _channel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ChannelType channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    /// <summary>
    /// Repeated tag 2 without IsPacked, so each id is written with its own tag; protobuf-net
    /// appends received ids to this readonly list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _player_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> player_id
    {
      get { return _player_id; }
    }
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private string _msg = null;
    /// <summary>
    /// Null by default and then omitted; when set, the text goes out as a length-prefixed UTF-8
    /// string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    private byte[] _sound = null;
    /// <summary>
    /// Raw bytes sent length-prefixed with no encoding applied; a null array is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    private int _guild_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private float _sound_time = default(float);
    /// <summary>
    /// FixedSize stores the float in four bytes whatever its value. 0 is skipped because it matches
    /// DefaultValue, so 0 sends no tag 7, while 2.5 sends tag 7 plus four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sound_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float sound_time
    {
      get { return _sound_time; }
      set { _sound_time = value; }
    }
    /// <summary>
    /// Repeated messages under tag 8; each ChatHyperlinkDto is written as its own length-prefixed
    /// entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatHyperlinkDto> _hyper_link = new global::System.Collections.Generic.List<ChatHyperlinkDto>();
    [global::ProtoBuf.ProtoMember(8, Name=@"hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatHyperlinkDto> hyper_link
    {
      get { return _hyper_link; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
