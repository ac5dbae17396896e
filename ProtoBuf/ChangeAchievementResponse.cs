/*
 * Declares no fields, so it serializes to zero bytes unless unknown fields captured in
 * extensionObject are being carried through.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeAchievementResponse")]
    public class ChangeAchievementResponse : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
