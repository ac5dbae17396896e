/*
 * Message with no declared fields; when encoded it holds only the unknown fields its extension
 * object retained, which is none when freshly built.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ChangeTeamFormationResponse")]
  public class ChangeTeamFormationResponse : global::ProtoBuf.IExtensible
  {
    

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
