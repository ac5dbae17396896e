/*
 * Message with no declared fields; an encoded instance is empty except for any unknown fields its
 * extension object may hold.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetTimeOpenActivityStateRequest")]
  public class GetTimeOpenActivityStateRequest : global::ProtoBuf.IExtensible
  {
    

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
