/*
 * Starts team matching with the given conditions.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"StartMatchTeamRequest")]
    public class StartMatchTeamRequest : IExtensible
    {
        private TeamMatchConditionDto _match_condition;
        /// <summary>
        /// The condition is nested and required under tag 1. It uses the same type that
        /// SummonTeammateRequest and SummonTeammatePush carry.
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
