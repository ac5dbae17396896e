/*
 * Message with no declared fields, so an encoded instance is empty unless unknown fields were kept
 * in its extension object and written back.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BroadcastTradeItemResponse")]
  public class BroadcastTradeItemResponse : global::ProtoBuf.IExtensible
  {
    

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
