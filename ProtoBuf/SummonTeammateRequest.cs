/*
 * Asks the server to summon teammates under the given conditions.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"SummonTeammateRequest")]
    public class SummonTeammateRequest : IExtensible
    {
        private TeamMatchConditionDto _match_condition;
        /// <summary>
        /// This is required and nested. It goes length-prefixed under tag 1, like
        /// StartMatchTeamRequest.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"match_condition", DataFormat = DataFormat.Default)]
        public TeamMatchConditionDto match_condition
        {
            get => _match_condition;
            set => _match_condition = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
