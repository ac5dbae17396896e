/*
 * Carries one answer from the client: the question id and the chosen result, both under fixed wire
 * tags 1 and 2. Both are sent as plain varint ints, and both are written even when they are 0.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"AnswerQuestionRequest")]
    public class AnswerQuestionRequest : IExtensible
    {
        private int _quesitonId;
        [ProtoMember(1, IsRequired = true, Name = @"quesitonId", DataFormat = DataFormat.TwosComplement)]
        public int quesitonId
        {
            get => _quesitonId;
            set => _quesitonId = value;
        }

        private int _result;
        [ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get => _result;
            set => _result = value;
        }

        /// <summary>
        /// The extension store is created only when protobuf-net asks with createIfMissing true. It
        /// keeps fields this class has no member for, so a decode followed by a re-encode does not
        /// drop them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
