/*
 * Pushed to other players when someone summons teammates. It names the summoner and repeats the
 * matching conditions. The first three fields are required, and pro_id is optional.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"SummonTeammatePush")]
    public class SummonTeammatePush : IExtensible
    {
        private string _player_name;
        /// <summary>
        /// Here the name takes tag 1 and the id takes tag 2, the reverse of the rank rows. Any code
        /// copying tags between messages must not assume a shared order.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"player_name", DataFormat = DataFormat.Default)]
        public string player_name
        {
            get => _player_name;
            set => _player_name = value;
        }

        private int _player_id;
        [ProtoMember(2, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get => _player_id;
            set => _player_id = value;
        }

        private TeamMatchConditionDto _match_condition;
        /// <summary>
        /// This is the same condition type sent in SummonTeammateRequest, so a receiver sees the
        /// conditions as the summoner sent them.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"match_condition", DataFormat = DataFormat.Default)]
        public TeamMatchConditionDto match_condition
        {
            get => _match_condition;
            set => _match_condition = value;
        }

        private int _pro_id;
        /// <summary>
        /// Optional with a default of 0, so a zero value is left off the wire and a push without
        /// tag 4 decodes as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"pro_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int pro_id
        {
            get => _pro_id;
            set => _pro_id = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
