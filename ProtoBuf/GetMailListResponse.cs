/*
 * Reply carrying a list of MailDto messages under repeated tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMailListResponse")]
  public class GetMailListResponse : global::ProtoBuf.IExtensible
  {
    public GetMailListResponse() {}
    
    /// <summary>
    /// The readonly list is never null. Each MailDto is written as its own length-prefixed entry,
    /// and reading appends entries in wire order, so zero mails gives an empty list.
    /// </summary>
    private readonly List<MailDto> _mail = new List<MailDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<MailDto> mail
    {
      get { return _mail; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
