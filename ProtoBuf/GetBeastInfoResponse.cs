/*
 * Response holding one optional nested BeastDto under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBeastInfoResponse")]
  public class GetBeastInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetBeastInfoResponse() {}
    
    /// <summary>
    /// Initialised to null; protobuf-net skips a null member when writing, so a reply without a
    /// beast deserializes with this still null.
    /// </summary>
    private BeastDto _beast = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"beast", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BeastDto beast
    {
      get { return _beast; }
      set { _beast = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
