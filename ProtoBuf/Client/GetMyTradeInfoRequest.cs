/*
 * Message with no declared fields; sending it carries no parameters, and any unknown fields
 * survive only in the extension object.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetMyTradeInfoRequest")]
  public class GetMyTradeInfoRequest : global::ProtoBuf.IExtensible
  {
    

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
