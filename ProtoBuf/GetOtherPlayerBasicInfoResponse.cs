/*
 * Defines a protobuf-net message of nine optional members describing one player: ints, bools and
 * two strings under fixed tags 1 to 9. None is required, so an empty message decodes to zeros,
 * false and nulls; ints and bools equal to their DefaultValue of zero or false are not written,
 * and null strings are skipped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherPlayerBasicInfoResponse")]
  public class GetOtherPlayerBasicInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetOtherPlayerBasicInfoResponse() {}
    
    /// <summary>
    /// Because 0 is left out when writing, a receiver cannot tell a player_id of 0 from one never
    /// sent; the same holds for every int and bool here.
    /// </summary>
    private int _player_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Strings default to null rather than empty and are omitted while null, so name and guild_name
    /// may both read back as null.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// profession and clothes_id are ints whose meaning lies outside this type; changing their tags
    /// 4 and 5 would break decoding of existing data.
    /// </summary>
    private int _profession = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _clothes_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clothes_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clothes_id
    {
      get { return _clothes_id; }
      set { _clothes_id = value; }
    }
    /// <summary>
    /// is_in_team and is_online default to false and are emitted only when true, so a sender that
    /// never sets them is read as false.
    /// </summary>
    private bool _is_in_team = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_in_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_in_team
    {
      get { return _is_in_team; }
      set { _is_in_team = value; }
    }
    private bool _is_online = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_online
    {
      get { return _is_online; }
      set { _is_online = value; }
    }
    private int _guild_id = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private string _guild_name = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
