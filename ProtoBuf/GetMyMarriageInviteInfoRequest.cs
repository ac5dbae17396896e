/*
 * Serves as a protobuf-net message with no declared fields; sending one conveys only its type, and
 * an instance without stored extension data encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyMarriageInviteInfoRequest")]
  public class GetMyMarriageInviteInfoRequest : global::ProtoBuf.IExtensible
  {
    public GetMyMarriageInviteInfoRequest() {}
    

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
