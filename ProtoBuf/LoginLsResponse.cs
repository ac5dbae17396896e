using System;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Empty message; results for this login come back separately in LoginLsResultPush rather than in
  /// this response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginLsResponse")]
  public class LoginLsResponse : global::ProtoBuf.IExtensible
  {
    public LoginLsResponse() {}
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
