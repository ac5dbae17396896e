/*
 * Request carrying two pet ids, the source in field 1 and the destination in field 2. Both are
 * required, so each is written on every send, even when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotSamePetSoulExchangeRequest")]
  public class NotSamePetSoulExchangeRequest : global::ProtoBuf.IExtensible
  {
    public NotSamePetSoulExchangeRequest() {}
    
    /// <summary>
    /// No check here ties src_pet_id to dest_pet_id or limits the range of either, so both
    /// properties accept any int.
    /// </summary>
    private int _src_pet_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"src_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int src_pet_id
    {
      get { return _src_pet_id; }
      set { _src_pet_id = value; }
    }
    private int _dest_pet_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dest_pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dest_pet_id
    {
      get { return _dest_pet_id; }
      set { _dest_pet_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
