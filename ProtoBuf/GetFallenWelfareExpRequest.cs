/*
 * Declares no fields, so the request body is empty unless unknown tags were captured in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareExpRequest")]
    public class GetFallenWelfareExpRequest : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
