/*
 * Empty protobuf-net message with no fields, so it serializes to zero bytes and its arrival alone
 * is the signal; unknown fields go to the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeMonsterStatePush")]
  public class ChangeMonsterStatePush : global::ProtoBuf.IExtensible
  {
    public ChangeMonsterStatePush() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
