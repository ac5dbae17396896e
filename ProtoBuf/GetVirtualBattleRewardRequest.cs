/*
 * Protobuf-net request that carries one int, gift_id, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVirtualBattleRewardRequest")]
  public class GetVirtualBattleRewardRequest : global::ProtoBuf.IExtensible
  {
    public GetVirtualBattleRewardRequest() {}
    
    private int _gift_id;
    /// <summary>
    /// Because IsRequired is true, gift_id is written even when it is 0. TwosComplement stores it
    /// as a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gift_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gift_id
    {
      get { return _gift_id; }
      set { _gift_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
