/*
 * Sends one required cfg_id to trigger a treasure map, as a protobuf-net message with a single
 * field under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TriggerTreasureMapRequest")]
  public class TriggerTreasureMapRequest : global::ProtoBuf.IExtensible
  {
    public TriggerTreasureMapRequest() {}
    
    /// <summary>
    /// Required, so protobuf-net writes tag 1 even when cfg_id is 0, and an encoded message is
    /// never empty.
    /// </summary>
    private int _cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return _cfg_id; }
      set { _cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
