/*
 * Reply with two required ints, last_id and num, using the same tags and types as
 * GetMailListRequest.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMailNumResponse")]
  public class GetMailNumResponse : global::ProtoBuf.IExtensible
  {
    public GetMailNumResponse() {}
    
    /// <summary>
    /// Because both fields are required they are written even when zero, so a 0 here is sent
    /// explicitly rather than omitted.
    /// </summary>
    private int _last_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"last_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_id
    {
      get { return _last_id; }
      set { _last_id = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
