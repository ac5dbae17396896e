/*
 * Message describing one piece of equipment, with four required scalars (id, equipped, config_id
 * and type) and four repeated lists: two of RefinedPropertyDto submessages and two of integers.
 * The lists are readonly and created with the object, so they are never null; protobuf-net fills
 * them by adding items during deserialization, and an empty list writes nothing. Tags 5 and 6 are
 * not declared, so such fields from incoming data end up in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipmentDto")]
  public class EquipmentDto : global::ProtoBuf.IExtensible
  {
    public EquipmentDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _equipped;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipped", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool equipped
    {
      get { return _equipped; }
      set { _equipped = value; }
    }
    private int _config_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id; }
      set { _config_id = value; }
    }
    private int _type;
    /// <summary>
    /// type is carried as a plain int, so any value round-trips with no enum mapping or checking.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private readonly global::System.Collections.Generic.List<RefinedPropertyDto> _saved_refined_property = new global::System.Collections.Generic.List<RefinedPropertyDto>();
    /// <summary>
    /// Because there is no setter, callers change the contents through the getter; deserializing
    /// into an instance that already holds items appends to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"saved_refined_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RefinedPropertyDto> saved_refined_property
    {
      get { return _saved_refined_property; }
    }
    private readonly global::System.Collections.Generic.List<RefinedPropertyDto> _unsaved_refined_property = new global::System.Collections.Generic.List<RefinedPropertyDto>();
    [global::ProtoBuf.ProtoMember(8, Name=@"unsaved_refined_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RefinedPropertyDto> unsaved_refined_property
    {
      get { return _unsaved_refined_property; }
    }
    private readonly global::System.Collections.Generic.List<int> _achievement = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Integers are written one per element as unpacked varint fields, since the member does not
    /// set IsPacked.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> achievement
    {
      get { return _achievement; }
    }
    private readonly global::System.Collections.Generic.List<int> _equipped_gem = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Same encoding as achievement, under tag 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"equipped_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> equipped_gem
    {
      get { return _equipped_gem; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
