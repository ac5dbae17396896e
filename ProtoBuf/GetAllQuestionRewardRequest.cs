/*
 * An empty request, identified only by its type. Any fields a peer adds land in the extension
 * store instead of being lost.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetAllQuestionRewardRequest")]
    public class GetAllQuestionRewardRequest : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
