/*
 * Returns activity data as repeated GmOpenActivityDto items under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGmOpenActivityInfoResponse")]
  public class GetGmOpenActivityInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetGmOpenActivityInfoResponse() {}
    
    /// <summary>
    /// Getter-only readonly list: protobuf-net adds decoded items to it. With no items it stays
    /// empty rather than null and writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GmOpenActivityDto> _gm_activity_dto = new global::System.Collections.Generic.List<GmOpenActivityDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gm_activity_dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GmOpenActivityDto> gm_activity_dto
    {
      get { return _gm_activity_dto; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
