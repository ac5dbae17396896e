/*
 * Carries one team entry as a protobuf-net message: the leader's id, optional name and tag, two
 * detail profession numbers and a member level. protobuf-net builds it through the parameterless
 * constructor and then fills each property by its member number. Those numbers, not the property
 * names, must match the peer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuickApplicationTeamDto")]
  public class QuickApplicationTeamDto : global::ProtoBuf.IExtensible
  {
    public QuickApplicationTeamDto() {}
    
    private int _leader_id;
    /// <summary>
    /// Required members like this one are written on every serialization, even when 0, as a plain
    /// varint in which a negative int takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leader_id
    {
      get { return _leader_id; }
      set { _leader_id = value; }
    }
    private string _leader_name = null;
    /// <summary>
    /// Optional strings start as null, and a null value is left out of the output; a present value
    /// is written as UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leader_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leader_name
    {
      get { return _leader_name; }
      set { _leader_name = value; }
    }
    private string _leader_tag = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leader_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leader_tag
    {
      get { return _leader_tag; }
      set { _leader_tag = value; }
    }
    private int _leader_detail_profession;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"leader_detail_profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leader_detail_profession
    {
      get { return _leader_detail_profession; }
      set { _leader_detail_profession = value; }
    }
    private int _member_detail_profession;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"member_detail_profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_detail_profession
    {
      get { return _member_detail_profession; }
      set { _member_detail_profession = value; }
    }
    private int _member_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"member_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_level
    {
      get { return _member_level; }
      set { _member_level = value; }
    }

    /// <summary>
    /// Holds fields read with member numbers this class does not declare, so they survive a read
    /// and rewrite. GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
