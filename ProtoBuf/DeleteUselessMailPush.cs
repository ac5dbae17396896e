/*
 * Push message holding a list of mail ids under repeated tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteUselessMailPush")]
  public class DeleteUselessMailPush : global::ProtoBuf.IExtensible
  {
    public DeleteUselessMailPush() {}
    
    /// <summary>
    /// The list is readonly and created up front, so it is never null: deserialization appends to
    /// it, and an empty list writes nothing. Without IsPacked, each id is written as its own tagged
    /// varint.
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
