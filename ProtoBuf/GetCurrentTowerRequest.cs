/*
 * Defines no fields, so an instance serializes to zero bytes unless it holds unknown tags in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetCurrentTowerRequest")]
    public class GetCurrentTowerRequest : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
