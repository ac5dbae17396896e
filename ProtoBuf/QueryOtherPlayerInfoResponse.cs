/*
 * Answers a player query with a refusal flag and, optionally, the other player's details. Both
 * fields are optional, and nothing in this class makes them exclusive.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"QueryOtherPlayerInfoResponse")]
    public class QueryOtherPlayerInfoResponse : IExtensible
    {

        private bool _is_refused;
        /// <summary>
        /// Only true is written. A reply without tag 1 decodes as false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"is_refused", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool is_refused
        {
            get => _is_refused;
            set => _is_refused = value;
        }

        private OtherPlayerInfoDto _other_player_info;
        /// <summary>
        /// This is omitted when null. Callers should null-check it rather than rely on is_refused
        /// alone, since the class does not link the two.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"other_player_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public OtherPlayerInfoDto other_player_info
        {
            get => _other_player_info;
            set => _other_player_info = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
