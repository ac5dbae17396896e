/*
 * Carries the public view of a player that both PlayerDto and OtherPlayerDto embed. Identity,
 * profession, level and world position are required. After them come optional guild data, titles,
 * mount state and three nested sub-messages: spouse, glamour and transformation. Each property
 * only wraps its backing field. Optional ints, bools and strings are omitted while they equal
 * their default, and null sub-messages are left out entirely. titleIds is a fixed list that
 * incoming ids are appended to, and values under unmapped tags, such as 10 and 19, are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoBuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PublicPlayerInfo")]
  public class PublicPlayerInfo : global::ProtoBuf.IExtensible
  {

    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Unlike ChatPlayerDto.name, this field has no initializer or DefaultValue. A new instance
    /// holds null until a name is assigned or read from the wire.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _profession;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }

    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// FixedSize stores the float as four raw little-endian IEEE 754 bytes after the key 0x2D
    /// (5&lt;&lt;3 | 5). x, y and z therefore each cost five bytes regardless of value, with keys
    /// 0x2D, 0x35 and 0x3D.
    /// </summary>
    private float _x;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }

    private float _y;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }

    private float _z;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }

    private int _auxiliary_pet_cfg = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"auxiliary_pet_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int auxiliary_pet_cfg
    {
      get { return _auxiliary_pet_cfg; }
      set { _auxiliary_pet_cfg = value; }
    }

    private int _wing_cfg = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wing_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int wing_cfg
    {
      get { return _wing_cfg; }
      set { _wing_cfg = value; }
    }

    /// <summary>
    /// No member here maps tag 10. When guild_id is 0 it is omitted, and readers get 0.
    /// </summary>
    private int _guild_id = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }

    /// <summary>
    /// When guild_id is 0 and guild_name is empty, both tag 11 and tag 12 are omitted.
    /// </summary>
    private string _guild_name = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }

    /// <summary>
    /// Like the other optional guild ints, guild_position is written only when it is non-zero.
    /// </summary>
    private int _guild_position = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guild_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guild_position
    {
      get { return _guild_position; }
      set { _guild_position = value; }
    }

    private int _guild_statue = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"guild_statue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guild_statue
    {
      get { return _guild_statue; }
      set { _guild_statue = value; }
    }

    /// <summary>
    /// This is a get-only list, so deserialization adds each incoming id to this instance. IsPacked
    /// is not set, so every id is written with its own tag-15 key, the single byte 0x78
    /// (15&lt;&lt;3 | 0).
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _titleIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"titleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> titleIds
    {
      get { return _titleIds; }
    }

    private int _mount_cfg_id = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mount_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int mount_cfg_id
    {
      get { return _mount_cfg_id; }
      set { _mount_cfg_id = value; }
    }

    /// <summary>
    /// False matches the default, so is_ride_mount is written only when it is true.
    /// </summary>
    private bool _is_ride_mount = default(bool);
    [DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"is_ride_mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_ride_mount
    {
      get { return _is_ride_mount; }
      set { _is_ride_mount = value; }
    }

    /// <summary>
    /// Null sub-messages under tags 18, 20 and 21 are left out. No member maps tag 19.
    /// </summary>
    private ProtoBuf.MarryPlayerDto _spouse_info = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"spouse_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public ProtoBuf.MarryPlayerDto spouse_info
    {
      get { return _spouse_info; }
      set { _spouse_info = value; }
    }

    private ProtoBuf.GlamourInfoDto _glamour_info = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"glamour_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.GlamourInfoDto glamour_info
    {
      get { return _glamour_info; }
      set { _glamour_info = value; }
    }

    /// <summary>
    /// When set, the object is embedded under tag 21 as a length-delimited message, which takes a
    /// two-byte key because 21 is above 15.
    /// </summary>
    private ProtoBuf.TransFormationDto _transfer_info = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"transfer_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.TransFormationDto transfer_info
    {
      get { return _transfer_info; }
      set { _transfer_info = value; }
    }

    /// <summary>
    /// Holds values under unmapped tags, such as 10 and 19, so they survive a read-and-write round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
