/*
 * Returns a chat sound clip as an optional id in tag 1 and optional raw bytes in tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChatSoundResponse")]
  public class GetChatSoundResponse : global::ProtoBuf.IExtensible
  {
    public GetChatSoundResponse() {}
    
    private int _sound_id = default(int);
    /// <summary>
    /// DefaultValue 0, so a 0 is not written and a missing tag reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sound_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sound_id
    {
      get { return _sound_id; }
      set { _sound_id = value; }
    }
    private byte[] _sound = null;
    /// <summary>
    /// Sent as a length-delimited bytes field. When null it is omitted, and a reply without tag 2
    /// leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] sound
    {
      get { return _sound; }
      set { _sound = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
