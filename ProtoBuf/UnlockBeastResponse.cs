/*
 * Returns the unlocked beast's cfg id as the single required field of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockBeastResponse")]
  public class UnlockBeastResponse : global::ProtoBuf.IExtensible
  {
    public UnlockBeastResponse() {}
    
    /// <summary>
    /// Required, so it is written even at 0. Nothing in this type checks that it matches the
    /// beast_cfg_id carried by UnlockBeastRequest.
    /// </summary>
    private int _unlocked_beast_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"unlocked_beast_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unlocked_beast_cfg_id
    {
      get { return _unlocked_beast_cfg_id; }
      set { _unlocked_beast_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
