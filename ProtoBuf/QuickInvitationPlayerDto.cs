/*
 * Describes one player as a protobuf-net message: a required id, detail profession and level, then
 * an optional name and tag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuickInvitationPlayerDto")]
  public class QuickInvitationPlayerDto : global::ProtoBuf.IExtensible
  {
    public QuickInvitationPlayerDto() {}
    
    private int _id;
    /// <summary>
    /// Members 1 to 3 are required and are written on every serialization, 0 included, as varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _detail_profession;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"detail_profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int detail_profession
    {
      get { return _detail_profession; }
      set { _detail_profession = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _name = null;
    /// <summary>
    /// name and tag are skipped on output while null, so a message read without them leaves both
    /// null, not empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _tag = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tag
    {
      get { return _tag; }
      set { _tag = value; }
    }

    /// <summary>
    /// Unknown member numbers from the wire are kept here and written back out; the protobuf-net
    /// helper creates the buffer lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
