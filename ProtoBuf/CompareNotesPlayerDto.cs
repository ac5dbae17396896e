/*
 * Describes one player for the compare-notes messages: a required id, detail_profession and level,
 * plus an optional name, map_id and x, y, z position. Required ints are always written. Each
 * optional value carries a DefaultValue, so a value equal to that default is left off the wire,
 * and a reader cannot tell an omitted field from one set to the default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompareNotesPlayerDto")]
  public class CompareNotesPlayerDto : global::ProtoBuf.IExtensible
  {
    public CompareNotesPlayerDto() {}
    
    private int _id;
    /// <summary>
    /// id, detail_profession and level all use TwosComplement, a plain varint, so any value below
    /// zero costs ten bytes.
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
    /// <summary>
    /// name stays null unless set or read, and a null name is skipped when writing.
    /// </summary>
    private string _name = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _map_id = default(int);
    /// <summary>
    /// With a DefaultValue of 0, a map_id of 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private float _x = default(float);
    /// <summary>
    /// FixedSize stores each coordinate as four raw bytes. A coordinate of exactly 0.0 is omitted,
    /// so a point at (0, 5, 0) sends only y.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = default(float);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    private float _z = default(float);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }

    /// <summary>
    /// Starts null and is only allocated when protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
