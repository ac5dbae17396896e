/*
 * Protobuf-net message with one required field of type MoveType at tag 1 and three optional ints
 * at tags 2 to 4. Each optional int carries DefaultValue 0, so protobuf-net omits it when it
 * equals 0 and leaves it at 0 when it is absent on reading; a receiver cannot tell a sent 0 from
 * an omitted field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFormationResponse")]
  public class ChangeFormationResponse : global::ProtoBuf.IExtensible
  {
    public ChangeFormationResponse() {}
    
    /// <summary>
    /// Required, so protobuf-net writes it on every serialization, whatever its value.
    /// </summary>
    private MoveType _move_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"move_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MoveType move_type
    {
      get { return _move_type; }
      set { _move_type = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must agree: protobuf-net skips writing the value named by
    /// DefaultValue, and a reader depends on the initializer when the field is missing.
    /// </summary>
    private int _pet_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private int _formation_slot_1 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formation_slot_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formation_slot_1
    {
      get { return _formation_slot_1; }
      set { _formation_slot_1 = value; }
    }
    private int _formation_slot_2 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"formation_slot_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formation_slot_2
    {
      get { return _formation_slot_2; }
      set { _formation_slot_2 = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
