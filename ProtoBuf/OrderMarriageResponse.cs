/*
 * Response carrying only the required is_order flag in field 1, encoded as a varint of 0 or 1 and
 * written even when false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OrderMarriageResponse")]
  public class OrderMarriageResponse : global::ProtoBuf.IExtensible
  {
    public OrderMarriageResponse() {}
    
    /// <summary>
    /// Uses field 1 as a bool, the same as is_order in the request and the push.
    /// </summary>
    private bool _is_order;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_order
    {
      get { return _is_order; }
      set { _is_order = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
