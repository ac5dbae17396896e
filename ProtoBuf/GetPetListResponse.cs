/*
 * Defines a protobuf-net message that returns two repeated pet lists, full PetDto entries and
 * SimplePetDto entries, together with three required members: a bool, an int and a PetListType
 * value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPetListResponse")]
  public class GetPetListResponse : global::ProtoBuf.IExtensible
  {
    public GetPetListResponse() {}
    
    /// <summary>
    /// Both lists are readonly and created at construction, so they are empty rather than null when
    /// no items arrive, and deserializing appends into them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetDto> _pet = new global::System.Collections.Generic.List<PetDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetDto> pet
    {
      get { return _pet; }
    }
    /// <summary>
    /// Required bool, always written, including when false.
    /// </summary>
    private bool _evolve_must_success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"evolve_must_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool evolve_must_success
    {
      get { return _evolve_must_success; }
      set { _evolve_must_success = value; }
    }
    private readonly global::System.Collections.Generic.List<SimplePetDto> _simple_pet = new global::System.Collections.Generic.List<SimplePetDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"simple_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SimplePetDto> simple_pet
    {
      get { return _simple_pet; }
    }
    /// <summary>
    /// Required int, written even when 0.
    /// </summary>
    private int _NPC_bag_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NPC_bag_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NPC_bag_num
    {
      get { return _NPC_bag_num; }
      set { _NPC_bag_num = value; }
    }
    /// <summary>
    /// Required enum, sent as its numeric value with TwosComplement encoding; a new instance holds
    /// the enum's default of numeric 0, so set it before sending.
    /// </summary>
    private PetListType _list_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"list_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PetListType list_type
    {
      get { return _list_type; }
      set { _list_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
