/*
 * Defines a protobuf-net message with a single required bool, male, under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRandomNameRequest")]
  public class GetRandomNameRequest : global::ProtoBuf.IExtensible
  {
    public GetRandomNameRequest() {}
    
    /// <summary>
    /// Required, so false is written explicitly rather than omitted, and both true and false reach
    /// the receiver as sent values.
    /// </summary>
    private bool _male;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"male", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool male
    {
      get { return _male; }
      set { _male = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
