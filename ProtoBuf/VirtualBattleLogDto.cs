/*
 * Records one battle log entry: a required win flag, the rivals as a list of strings and the items
 * as a list of ItemDto messages. Both lists are get-only and start empty, so deserializing into an
 * existing instance appends to them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VirtualBattleLogDto")]
  public class VirtualBattleLogDto : global::ProtoBuf.IExtensible
  {
    public VirtualBattleLogDto() {}
    
    private bool _winOrLost;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"winOrLost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool winOrLost
    {
      get { return _winOrLost; }
      set { _winOrLost = value; }
    }
    /// <summary>
    /// Repeated string field: each rival is written as its own length-prefixed UTF-8 entry under
    /// tag 2, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _rivals = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rivals", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> rivals
    {
      get { return _rivals; }
    }
    private readonly global::System.Collections.Generic.List<ItemDto> _items = new global::System.Collections.Generic.List<ItemDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
