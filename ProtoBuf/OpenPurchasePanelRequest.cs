/*
 * An empty request. The reply state comes back in OpenPurchasePanelResponse.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"OpenPurchasePanelRequest")]
    public class OpenPurchasePanelRequest : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
