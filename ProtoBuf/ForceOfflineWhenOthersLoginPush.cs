/*
 * Push message with no fields; it encodes to an empty payload, so its arrival alone is the signal,
 * and unknown fields read with it are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceOfflineWhenOthersLoginPush")]
  public class ForceOfflineWhenOthersLoginPush : global::ProtoBuf.IExtensible
  {
    public ForceOfflineWhenOthersLoginPush() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
