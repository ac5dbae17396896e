/*
 * Response message without mapped fields; anything read is kept in extensionObject and is written
 * back if the object is serialized again.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="NoticeShareSuccessResponse")]
  public class NoticeShareSuccessResponse : IExtensible
  {
    public NoticeShareSuccessResponse() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
