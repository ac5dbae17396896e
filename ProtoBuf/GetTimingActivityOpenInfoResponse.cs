/*
 * Defines a protobuf-net message returning a repeated list of int activity_cfg_id values under tag
 * 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTimingActivityOpenInfoResponse")]
  public class GetTimingActivityOpenInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetTimingActivityOpenInfoResponse() {}
    
    /// <summary>
    /// Not marked IsPacked, so each int is written as its own tagged varint; the list is never null
    /// and decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _activity_cfg_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activity_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> activity_cfg_id
    {
      get { return _activity_cfg_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
