/*
 * Carries one consumption record as a protobuf message: string identifiers, a request time held as
 * text, a required int consumeValue, free-form extraData and an optional int finished. Each string
 * is null until set and left off the wire while null. No member uses field number 5, so a field 5
 * arriving from a sender lands in the extension object and is written back out unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeDto")]
  public class ConsumeDto : global::ProtoBuf.IExtensible
  {
    public ConsumeDto() {}
    
    private string _consumeId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consumeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string consumeId
    {
      get { return _consumeId; }
      set { _consumeId = value; }
    }
    private string _userNumId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userNumId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userNumId
    {
      get { return _userNumId; }
      set { _userNumId = value; }
    }
    private string _gameId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameId
    {
      get { return _gameId; }
      set { _gameId = value; }
    }
    /// <summary>
    /// reqtime is kept as a string, and this class does no parsing or formatting of it.
    /// </summary>
    private string _reqtime = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reqtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reqtime
    {
      get { return _reqtime; }
      set { _reqtime = value; }
    }
    private int _consumeValue;
    /// <summary>
    /// Required, so consumeValue is always written, even when 0. Its number is 6; renumbering it
    /// would stop data already encoded from reading into this member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"consumeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consumeValue
    {
      get { return _consumeValue; }
      set { _consumeValue = value; }
    }
    /// <summary>
    /// extraData is an opaque string to this class; whatever text is set is written as
    /// length-prefixed UTF-8.
    /// </summary>
    private string _extraData = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"extraData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string extraData
    {
      get { return _extraData; }
      set { _extraData = value; }
    }
    private string _gameServerZone = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gameServerZone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameServerZone
    {
      get { return _gameServerZone; }
      set { _gameServerZone = value; }
    }
    private string _roleId = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    /// <summary>
    /// Omitted when 0, so only a nonzero value is sent. For example, 1 encodes as the field-10 tag
    /// followed by one byte.
    /// </summary>
    private int _finished = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int finished
    {
      get { return _finished; }
      set { _finished = value; }
    }

    /// <summary>
    /// Starts null and is created on first need when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
