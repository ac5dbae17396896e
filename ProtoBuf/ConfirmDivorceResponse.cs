/*
 * Defines a reply with no fields of its own. Undeclared fields from a read survive in the
 * extension object and are written again on output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDivorceResponse")]
  public class ConfirmDivorceResponse : global::ProtoBuf.IExtensible
  {
    public ConfirmDivorceResponse() {}
    

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
