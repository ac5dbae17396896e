/*
 * Defines a protobuf-net message carrying a repeated list of MarryOrderDto entries under tag 1,
 * plus the extension slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyMarriageInviteInfoResponse")]
  public class GetMyMarriageInviteInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetMyMarriageInviteInfoResponse() {}
    
    /// <summary>
    /// Created up front with no setter, so protobuf-net appends decoded items into it; an empty
    /// list writes nothing and reads back empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MarryOrderDto> _invite_list = new global::System.Collections.Generic.List<MarryOrderDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"invite_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MarryOrderDto> invite_list
    {
      get { return _invite_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
