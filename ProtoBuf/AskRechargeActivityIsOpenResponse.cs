/*
 * Reply holding one flag that tells whether a recharge activity is open.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AskRechargeActivityIsOpenResponse")]
  public class AskRechargeActivityIsOpenResponse : global::ProtoBuf.IExtensible
  {
    public AskRechargeActivityIsOpenResponse() {}
    
    private bool _is_open;
    /// <summary>
    /// Required, so a closed activity is still sent as an explicit false rather than left off; the
    /// extension object below keeps any further fields the message carries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
