/*
 * Has no fields, so encoding yields zero bytes unless unknown tags were kept in extensionObject
 * across a read.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SaveEquipmentRefinementResponse")]
    public class SaveEquipmentRefinementResponse : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
