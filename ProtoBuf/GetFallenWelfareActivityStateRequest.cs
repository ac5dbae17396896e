/*
 * Has no fields, so sending it produces an empty payload apart from any unknown tags kept in
 * extensionObject, its only state.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareActivityStateRequest")]
    public class GetFallenWelfareActivityStateRequest : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
