/*
 * An empty acknowledgement for the refusal setting. Its arrival is the only signal it gives.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"RefusedToBeQueriedByOthersResponse")]
    public class RefusedToBeQueriedByOthersResponse : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
