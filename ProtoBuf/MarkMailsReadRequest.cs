/*
 * Request listing mail ids under repeated tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkMailsReadRequest")]
  public class MarkMailsReadRequest : global::ProtoBuf.IExtensible
  {
    public MarkMailsReadRequest() {}
    
    /// <summary>
    /// Readonly list that is never null. Deserialization appends ids in wire order, and each id is
    /// written unpacked as its own tagged varint, so three ids produce three tag-1 entries.
    /// </summary>
    private readonly List<int> _mail_id = new List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> mail_id
    {
      get { return _mail_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
