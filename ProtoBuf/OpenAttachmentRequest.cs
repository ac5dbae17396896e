/*
 * Request listing mail ids under repeated tag 1, with the same layout as MarkMailsReadRequest and
 * DeleteUselessMailPush.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenAttachmentRequest")]
  public class OpenAttachmentRequest : global::ProtoBuf.IExtensible
  {
    public OpenAttachmentRequest() {}
    
    /// <summary>
    /// Readonly and created up front, so callers add ids with Add instead of assigning a new list;
    /// each id is written unpacked under its own tag.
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
