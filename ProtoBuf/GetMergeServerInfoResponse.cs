/*
 * Defines a protobuf-net message whose single optional field, tag 1, nests a MergeGiftInfoDto,
 * with unknown wire fields kept aside so they survive re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMergeServerInfoResponse")]
  public class GetMergeServerInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetMergeServerInfoResponse() {}
    
    /// <summary>
    /// Starts null, and protobuf-net omits a null member when writing, so receivers must treat a
    /// null merge_info as absent data.
    /// </summary>
    private MergeGiftInfoDto _merge_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"merge_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MergeGiftInfoDto merge_info
    {
      get { return _merge_info; }
      set { _merge_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
