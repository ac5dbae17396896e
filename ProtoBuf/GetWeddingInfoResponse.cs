/*
 * Protobuf-net response that mixes field kinds. type is always written. marry_order is dropped
 * when null. wedding_process and hand_flower are dropped when they hold their defaults. gift_log
 * writes one entry per element. Tag 4 is not declared, so a tag-4 field on the wire goes to the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetWeddingInfoResponse")]
  public class GetWeddingInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetWeddingInfoResponse() {}
    
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private MarryOrderDto _marry_order = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"marry_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MarryOrderDto marry_order
    {
      get { return _marry_order; }
      set { _marry_order = value; }
    }
    private int _wedding_process = default(int);
    /// <summary>
    /// DefaultValue(0) lets the serializer skip the field when it is 0, so a process of 0 and a
    /// missing field read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wedding_process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wedding_process
    {
      get { return _wedding_process; }
      set { _wedding_process = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter. Reading adds elements to it, and
    /// writing emits each element as a separate tag-5 entry. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeddingGiftDto> _gift_log = new global::System.Collections.Generic.List<WeddingGiftDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"gift_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeddingGiftDto> gift_log
    {
      get { return _gift_log; }
    }
    private bool _hand_flower = default(bool);
    /// <summary>
    /// false matches the declared default and is not written. Only true reaches the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hand_flower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hand_flower
    {
      get { return _hand_flower; }
      set { _hand_flower = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
