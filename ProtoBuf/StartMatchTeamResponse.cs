/*
 * An empty reply to the start request. The match outcome comes separately in TeamMatchResultPush.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"StartMatchTeamResponse")]
    public class StartMatchTeamResponse : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
