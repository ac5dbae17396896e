/*
 * Carries one furniture entry as a protobuf-net message of three required integers, each written
 * as a varint under tags 1 to 3 on every serialize. Unknown incoming fields are kept in the
 * extension object.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"FurnitureDto")]
  public class FurnitureDto : IExtensible
  {
    private int _id;
    private int _cfg_id;
    private int _num;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    /// <summary>
    /// num is sent even when it is 0. Changing any tag number here breaks reading data exchanged
    /// with the other side.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return this._num; }
      set { this._num = value; }
    }
    /// <summary>
    /// Holds fields that were not recognised on read, so they are written back out on the next
    /// serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
