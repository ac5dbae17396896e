/*
 * An empty request. The server answers it with GetPlayerQuestionInfoResponse, which carries the
 * same nested state type as AnswerQuestionResponse.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetPlayerQuestionInfoRequest")]
    public class GetPlayerQuestionInfoRequest : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
