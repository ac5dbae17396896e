/*
 * Declares the protobuf-net message contracts for a material list reply, equipped-gem and gem list
 * queries, gem recipe and market gem lookups, quick gem composing and gem unequipping. Each class
 * keeps private backing fields behind public properties, and each ProtoMember attribute fixes a
 * field number, a wire name and an encoding, which is what the serializer reads and writes.
 * Repeated fields are get-only lists created with the object, so callers fill them rather than
 * assign them. Every class also implements IExtensible with its own extension slot, so fields the
 * contract does not declare can be kept when a message is decoded and encoded again.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace ProtoBuf{
  /// <summary>
  /// Reply with one repeated field of MaterialDto sub-messages. An empty list writes no bytes for
  /// field 1, so on the wire an empty reply looks the same as one that has no materials.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBeastSoulListResponse")]
  public class GetBeastSoulListResponse : pb::IExtensible {
    /// <summary>
    /// Created with the object and never replaced. protobuf-net adds each incoming MaterialDto to
    /// this list, so merging a second payload into the same instance appends to the items already
    /// there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MaterialDto> _material = new global::System.Collections.Generic.List<MaterialDto>();
    /// <summary>
    /// DataFormat.Default is the message encoding for a class element, so each item is written as
    /// its own length-delimited entry tagged with field number 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MaterialDto> material {
      get { return _material; }
    }
  
    /// <summary>
    /// Store for fields the contract does not declare. It stays null until GetExtensionObject is
    /// called with createIfMissing set to true.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the store can be reached only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store on demand and otherwise returns
    /// the current one, which may still be null.
    /// </summary>
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with one field, an integer equipment id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEquippedGemListRequest")]
  public class GetEquippedGemListRequest : pb::IExtensible {
    private int _equipment_id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write field 1 even when equipment_id is 0, so the
    /// receiver always gets an explicit value. TwosComplement is a plain varint, so a negative id
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipment_id {
      get { return _equipment_id; }
      set { _equipment_id = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEquippedGemListResponse")]
  public class GetEquippedGemListResponse : pb::IExtensible {
    /// <summary>
    /// Repeated int32 list with no IsPacked, so each id goes out as its own tag and varint. For
    /// example, ids 7, 8 and 9 cost three tag bytes and three one-byte varints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _gemCfgIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gemCfgIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gemCfgIds {
      get { return _gemCfgIds; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields, so an encoded instance is empty unless extension data was kept. The
  /// message type alone carries the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGemListRequest")]
  public class GetGemListRequest : pb::IExtensible {
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGemListResponse")]
  public class GetGemListResponse : pb::IExtensible {
    /// <summary>
    /// Each GemDto becomes one length-delimited entry under field 1, in list order. Decoding
    /// appends the entries in the order they arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GemDto> _gemsList = new global::System.Collections.Generic.List<GemDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gemsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemDto> gemsList {
      get { return _gemsList; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields and behaves like GetGemListRequest: an empty body unless extension data
  /// is present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGemRecipeListRequest")]
  public class GetGemRecipeListRequest : pb::IExtensible {
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGemRecipeListResponse")]
  public class GetGemRecipeListResponse : pb::IExtensible {
    /// <summary>
    /// Repeated GemRecipeDto sub-messages under field 1. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GemRecipeDto> _gem_recipes = new global::System.Collections.Generic.List<GemRecipeDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gem_recipes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemRecipeDto> gem_recipes {
      get { return _gem_recipes; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMarketGemInfoRequest")]
  public class GetMarketGemInfoRequest : pb::IExtensible {
    private int _gem_type;
    /// <summary>
    /// Required, so gem_type is written even when it is 0 and the receiver never falls back to a
    /// default for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_type {
      get { return _gem_type; }
      set { _gem_type = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMarketGemInfoResponse")]
  public class GetMarketGemInfoResponse : pb::IExtensible {
    /// <summary>
    /// MarketItemDto entries under field 1. Despite its singular name, the field holds any number
    /// of items, including none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MarketItemDto> _gem = new global::System.Collections.Generic.List<MarketItemDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MarketItemDto> gem {
      get { return _gem; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines one required id, two repeated ItemDto lists and three optional scalars. Only
  /// gem_cfg_id is always written. The lists write one entry per item, and the optional fields are
  /// skipped while they hold 0 or false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuickComposeGemRequest")]
  public class QuickComposeGemRequest : pb::IExtensible {
    private int _gem_cfg_id;
    /// <summary>
    /// Uses the same ItemDto element type as the list below but field number 2 instead of 3. A
    /// receiver can tell bag items from market items only by that tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemDto> _gem_in_bag = new global::System.Collections.Generic.List<ItemDto>();
    private readonly global::System.Collections.Generic.List<ItemDto> _item_in_market = new global::System.Collections.Generic.List<ItemDto>();
    /// <summary>
    /// The initializer matches the DefaultValue below, so a new object and one decoded without
    /// field 4 both read 0. protobuf-net leaves the field out while it equals that default, so an
    /// id of 0 cannot be told apart from a missing one.
    /// </summary>
    private int _equipment_id = default(int);
    private int _gem_on_equipment = default(int);
    /// <summary>
    /// Starts at false to match its DefaultValue, so only a true value is ever put on the wire.
    /// </summary>
    private bool _cost_gem_on_equipment = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_cfg_id {
      get { return _gem_cfg_id; }
      set { _gem_cfg_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"gem_in_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> gem_in_bag {
      get { return _gem_in_bag; }
    }
  
    [global::ProtoBuf.ProtoMember(3, Name=@"item_in_market", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemDto> item_in_market {
      get { return _item_in_market; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int equipment_id {
      get { return _equipment_id; }
      set { _equipment_id = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gem_on_equipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gem_on_equipment {
      get { return _gem_on_equipment; }
      set { _gem_on_equipment = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a one-byte varint, 0 or 1. With false as the default,
    /// setting true is the only way field 6 appears.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost_gem_on_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool cost_gem_on_equipment {
      get { return _cost_gem_on_equipment; }
      set { _cost_gem_on_equipment = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuickComposeGemResponse")]
  public class QuickComposeGemResponse : pb::IExtensible {
    /// <summary>
    /// Required, so result is always encoded, 0 included.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
  
    /// <summary>
    /// Also required. Both ints in this reply are written on every encode, so the smallest body is
    /// two tags and two varints.
    /// </summary>
    private int _restoreGem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"restoreGem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int restoreGem {
      get { return _restoreGem; }
      set { _restoreGem = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipGemRequest")]
  public class UnequipGemRequest : pb::IExtensible {
    /// <summary>
    /// Two required ints, equipId as field 1 and solt as field 2. Both are written even when they
    /// are zero.
    /// </summary>
    private int _equipId;
    private int _solt;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipId {
      get { return _equipId; }
      set { _equipId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"solt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solt {
      get { return _solt; }
      set { _solt = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields. The reply carries nothing beyond its type and any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipGemResponse")]
  public class UnequipGemResponse : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
