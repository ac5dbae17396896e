/*
 * Defines a protobuf-net message with one required field, pet_id at field 1, which is written on
 * every serialization even when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetGoBackRequest")]
  public class PetGoBackRequest : global::ProtoBuf.IExtensible
  {
    public PetGoBackRequest() {}
    
    private int _pet_id;
    /// <summary>
    /// Under TwosComplement a negative id would be encoded as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
