/*
 * Returns the player's question-activity state, using the same nested type, tag and field name as
 * AnswerQuestionResponse, so one handler can read either reply.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetPlayerQuestionInfoResponse")]
    public class GetPlayerQuestionInfoResponse : IExtensible
    {
        private PlayerQuestionActivityInfoDto _quesition_info;
        /// <summary>
        /// Marked required and nested, so this is written length-prefixed under tag 1 whenever the
        /// reply is built.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"quesition_info", DataFormat = DataFormat.Default)]
        public PlayerQuestionActivityInfoDto quesition_info
        {
            get => _quesition_info;
            set => _quesition_info = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
