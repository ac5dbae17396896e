/*
 * Reports how a team match ended: a required result code, plus an optional team, members on the
 * same map and the leader's position. Only the result is always present. The optional parts are
 * dropped when null or empty, so readers must check them before use.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"TeamMatchResultPush")]
    public class TeamMatchResultPush : IExtensible
    {
        private TeamMatchResultType _result;
        /// <summary>
        /// The enum is written as its numeric value in varint form. Being required, even the first
        /// value, 0, is sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public TeamMatchResultType result
        {
            get => _result;
            set => _result = value;
        }

        private TeamDto _team;
        /// <summary>
        /// A null team is not written, so a receiver decodes it as null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"team", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TeamDto team
        {
            get => _team;
            set => _team = value;
        }

        /// <summary>
        /// The list is readonly and never null. Decoded tag-3 entries are appended to it, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<OtherPlayerDto> _member_in_same_map = new List<OtherPlayerDto>();
        [ProtoMember(3, Name = @"member_in_same_map", DataFormat = DataFormat.Default)]
        public List<OtherPlayerDto> member_in_same_map => _member_in_same_map;

        private MapLocationDto _leader_position;
        /// <summary>
        /// This is omitted when null, under the same optional rule as team.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"leader_position", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapLocationDto leader_position
        {
            get => _leader_position;
            set => _leader_position = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
