/*
 * Carries one mail as a protobuf-net message. Five header fields are required: id, type, sent time
 * and two bool flags. A config id and three text fields are optional and are omitted when they
 * equal their default. A repeated item list follows, then three optional nested messages for a
 * pet, a spirit and a signet, each omitted when null. The has_attachment flag is set independently
 * of the item list and the nested messages, and this class does not check one against the other.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"MailDto")]
  public class MailDto : IExtensible
  {
    private int _id;
    private int _type;
    private int _sent_time;
    private bool _is_read;
    private bool _has_attachment;
    private int _cfg_id;
    /// <summary>
    /// The three strings start as empty, matching their DefaultValue. An omitted sender name, title
    /// or body therefore reads back as empty rather than null.
    /// </summary>
    private string _sender_name = "";
    private string _title = "";
    private string _body = "";
    /// <summary>
    /// Readonly and exposed through a getter only, so reading fills it by appending. Merging into
    /// an instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly List<ItemDto> _item = new List<ItemDto>();
    private PetDto _pet;
    private PetSpiritDto _spirit;
    private SignetDto _signet;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return this._type; }
      set { this._type = value; }
    }
    /// <summary>
    /// sent_time is a 32-bit int written as a plain varint; its unit is not fixed by this class.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"sent_time", DataFormat = DataFormat.TwosComplement)]
    public int sent_time
    {
      get { return this._sent_time; }
      set { this._sent_time = value; }
    }
    /// <summary>
    /// Both flags are required, so false is still written as a varint 0.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"is_read", DataFormat = DataFormat.Default)]
    public bool is_read
    {
      get { return this._is_read; }
      set { this._is_read = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"has_attachment", DataFormat = DataFormat.Default)]
    public bool has_attachment
    {
      get { return this._has_attachment; }
      set { this._has_attachment = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"sender_name", DataFormat = DataFormat.Default)]
    public string sender_name
    {
      get { return this._sender_name; }
      set { this._sender_name = value; }
    }
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
    public string title
    {
      get { return this._title; }
      set { this._title = value; }
    }
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"body", DataFormat = DataFormat.Default)]
    public string body
    {
      get { return this._body; }
      set { this._body = value; }
    }
    /// <summary>
    /// Each element is written as its own length-prefixed entry under tag 10; an empty list writes
    /// nothing.
    /// </summary>
    [ProtoMember(10, Name=@"item", DataFormat = DataFormat.Default)]
    public List<ItemDto> item
    {
      get { return this._item; }
    }
    /// <summary>
    /// Each nested message is written length-prefixed only when it is non-null. An absent tag reads
    /// as null, so callers must check these three before use.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(11, IsRequired = false, Name=@"pet", DataFormat = DataFormat.Default)]
    public PetDto pet
    {
      get { return this._pet; }
      set { this._pet = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(12, IsRequired = false, Name=@"spirit", DataFormat = DataFormat.Default)]
    public PetSpiritDto spirit
    {
      get { return this._spirit; }
      set { this._spirit = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(13, IsRequired = false, Name=@"signet", DataFormat = DataFormat.Default)]
    public SignetDto signet
    {
      get { return this._signet; }
      set { this._signet = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
