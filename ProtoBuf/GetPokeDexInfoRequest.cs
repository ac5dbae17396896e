/*
 * An empty request for the dex data. The reply is GetPokeDexInfoResponse, and its entries share a
 * type with PokeDexInfoPush.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetPokeDexInfoRequest")]
    public class GetPokeDexInfoRequest : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
