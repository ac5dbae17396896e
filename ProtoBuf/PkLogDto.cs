/*
 * Carries one PK log entry as a protobuf-net message. It holds identity fields (id, level, name,
 * profession, clothes id), a won flag, a timestamp, and the rank before and after. All nine fields
 * are required, so each is written on every serialize, including zeros and false.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"PkLogDto")]
  public class PkLogDto : IExtensible
  {
    private int _id;
    private int _level;
    /// <summary>
    /// name has no initializer, so a new instance holds null until it is set or read. When present
    /// it is sent as a length-prefixed UTF-8 string.
    /// </summary>
    private string _name;
    private int _profession;
    private int _clothes_id;
    private bool _won;
    private int _time_stamp;
    private int _rank_before_pk;
    private int _rank_after_pk;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return this._level; }
      set { this._level = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return this._name; }
      set { this._name = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"profession", DataFormat = DataFormat.TwosComplement)]
    public int profession
    {
      get { return this._profession; }
      set { this._profession = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"clothes_id", DataFormat = DataFormat.TwosComplement)]
    public int clothes_id
    {
      get { return this._clothes_id; }
      set { this._clothes_id = value; }
    }
    [ProtoMember(6, IsRequired = true, Name=@"won", DataFormat = DataFormat.Default)]
    public bool won
    {
      get { return this._won; }
      set { this._won = value; }
    }
    /// <summary>
    /// time_stamp is a 32-bit int, so values above int.MaxValue cannot be carried. A negative value
    /// would encode as a ten-byte varint.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"time_stamp", DataFormat = DataFormat.TwosComplement)]
    public int time_stamp
    {
      get { return this._time_stamp; }
      set { this._time_stamp = value; }
    }
    /// <summary>
    /// Both ranks are plain required varints and are written even when they are equal.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"rank_before_pk", DataFormat = DataFormat.TwosComplement)]
    public int rank_before_pk
    {
      get { return this._rank_before_pk; }
      set { this._rank_before_pk = value; }
    }
    [ProtoMember(9, IsRequired = true, Name=@"rank_after_pk", DataFormat = DataFormat.TwosComplement)]
    public int rank_after_pk
    {
      get { return this._rank_after_pk; }
      set { this._rank_after_pk = value; }
    }
    /// <summary>
    /// Holds fields the reader did not recognise, so re-serializing an entry keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
