/*
 * Protobuf request to close compare notes, holding one required bool, is_refused.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CloseCompareNotesRequest")]
  public class CloseCompareNotesRequest : global::ProtoBuf.IExtensible
  {
    public CloseCompareNotesRequest() {}
    
    private bool _is_refused;
    /// <summary>
    /// A bool is a one-byte varint in field 1: true is 08 01, and false is still written, as 08 00,
    /// because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_refused", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_refused
    {
      get { return _is_refused; }
      set { _is_refused = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
