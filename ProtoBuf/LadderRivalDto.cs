/*
 * Carries one ladder opponent as a protobuf-net message. Eight required fields come first: id,
 * level, name, profession, clothes id, credits, rank and a bool. An optional guild name follows.
 * The required fields are written on every serialize. The guild name is left out when it is empty
 * and reads back as empty when absent, because both its initializer and its DefaultValue are the
 * empty string.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"LadderRivalDto")]
  public class LadderRivalDto : IExtensible
  {
    private int _id;
    private int _level;
    private string _name;
    private int _profession;
    private int _clothes_id;
    private int _credits;
    private int _rank;
    private bool _pkable;
    /// <summary>
    /// Starts as empty rather than null, so a guild name that was never set or never sent reads as
    /// empty. This value must stay equal to the DefaultValue on the property, or an omitted field
    /// would read differently from what was meant.
    /// </summary>
    private string _guild_name = "";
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
    /// <summary>
    /// The name is sent as a length-prefixed UTF-8 string. Unlike guild_name it has no initializer,
    /// so a new instance holds null here until it is set or read.
    /// </summary>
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
    [ProtoMember(6, IsRequired = true, Name=@"credits", DataFormat = DataFormat.TwosComplement)]
    public int credits
    {
      get { return this._credits; }
      set { this._credits = value; }
    }
    /// <summary>
    /// rank is a plain varint, so a negative rank would cost ten bytes. Because the field is
    /// required, a rank of 0 is still written.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return this._rank; }
      set { this._rank = value; }
    }
    /// <summary>
    /// pkable is encoded as a varint 0 or 1 and is sent even when false.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"pkable", DataFormat = DataFormat.Default)]
    public bool pkable
    {
      get { return this._pkable; }
      set { this._pkable = value; }
    }
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name
    {
      get { return this._guild_name; }
      set { this._guild_name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
