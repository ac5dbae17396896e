/*
 * Describes a player as listed in team operations. Four fields are required: id, profession, level
 * and name. Two optional config ids for weapon and clothes are omitted while they are zero. Each
 * property only wraps its backing field, and unknown tags are kept for re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamOpPlayerDto")]
  public class TeamOpPlayerDto : global::ProtoBuf.IExtensible
  {

    private int _id;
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

    /// <summary>
    /// Starts null on a new instance, unlike the empty-string default in ChatPlayerDto. When set,
    /// the name is written as length-prefixed UTF-8 under tag 4, with key byte 0x22 (4&lt;&lt;3 |
    /// 2).
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Zero matches DefaultValue, so a player with no weapon config id omits tag 5 and readers get
    /// 0. clothes_cfg_id below follows the same rule under tag 6.
    /// </summary>
    private int _weapon_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weapon_cfg_id
    {
      get { return _weapon_cfg_id; }
      set { _weapon_cfg_id = value; }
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
    /// Created only when an unmapped tag arrives or a caller asks for it with createIfMissing set
    /// to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
