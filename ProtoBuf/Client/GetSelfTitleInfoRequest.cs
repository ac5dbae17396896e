/*
 * Message with no declared fields, so its encoded body is empty apart from any unknown fields kept
 * in the extension object.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetSelfTitleInfoRequest")]
  public class GetSelfTitleInfoRequest : global::ProtoBuf.IExtensible
  {
    

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
