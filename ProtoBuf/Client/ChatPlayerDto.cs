/*
 * Carries one player's chat-facing data as a protobuf-net message. Four fields (id, profession,
 * level, online) are marked required and are written on every serialization, even when zero or
 * false. Two optional fields follow and are left off the wire while they equal their defaults.
 * Each property only wraps its backing field, and tags this class does not map are kept in the
 * extension object so they survive a round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatPlayerDto")]
  public class ChatPlayerDto : global::ProtoBuf.IExtensible
  {

    private int _id;
    /// <summary>
    /// Tag 1 is required, so it is written even when zero. TwosComplement stores the int as a plain
    /// varint: 300 takes two bytes (0xAC 0x02), while any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }

    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private bool _online;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool online
    {
      get { return _online; }
      set { _online = value; }
    }

    /// <summary>
    /// Starts as an empty string, which matches its DefaultValue. An unset name is therefore
    /// omitted from tag 5, and a reader that gets no tag 5 sees an empty string rather than null.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _clothes_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int clothes_cfg_id
    {
      get { return _clothes_cfg_id; }
      set { _clothes_cfg_id = value; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not map. GetExtensionObject creates the object
    /// lazily and only when createIfMissing is true, so messages with no unknown fields never
    /// allocate it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
