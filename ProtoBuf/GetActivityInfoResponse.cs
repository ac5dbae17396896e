/*
 * Response wrapping a single optional ActivityInfoDto as nested message field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetActivityInfoResponse")]
  public class GetActivityInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetActivityInfoResponse() {}
    
    /// <summary>
    /// Null by default; protobuf-net writes nothing for a null reference, so a reply without
    /// activity info reads back as null.
    /// </summary>
    private ActivityInfoDto _activity_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ActivityInfoDto activity_info
    {
      get { return _activity_info; }
      set { _activity_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
