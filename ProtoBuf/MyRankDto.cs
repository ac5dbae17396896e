/*
 * Describes the requesting player's own standing across the ranking kinds. Every field is optional
 * with a declared default, so protobuf-net skips any field still at its default. A reader cannot
 * tell a real 0 or an empty name from an absent one. The sender fills whichever fields suit the
 * ranking it is answering.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"MyRankDto")]
    public class MyRankDto : IExtensible
    {
        private int _player_id;
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, a value of 0 is not serialized. After a
        /// decode, an absent field therefore reads as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int player_id
        {
            get => _player_id;
            set => _player_id = value;
        }

        private int _player_level;
        [ProtoMember(2, IsRequired = false, Name = @"player_level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int player_level
        {
            get => _player_level;
            set => _player_level = value;
        }

        private int _chapter_start;
        /// <summary>
        /// The name is taken as it stands and kept unchanged on the wire under tag 3. It holds one
        /// int, which is omitted when it is 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"chapter_start", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int chapter_start
        {
            get => _chapter_start;
            set => _chapter_start = value;
        }

        private int _my_rank;
        /// <summary>
        /// This property shares its name with GetRankInfoResponse.my_rank, but here it is a plain
        /// int position under tag 4, not the nested entry.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"my_rank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int my_rank
        {
            get => _my_rank;
            set => _my_rank = value;
        }

        private int _battle_score;
        /// <summary>
        /// This field and the ones below follow the same rule: a zero score is left out, so a
        /// player with no score looks the same as one whose score was never set.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"battle_score", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int battle_score
        {
            get => _battle_score;
            set => _battle_score = value;
        }

        private int _glamour_score;
        [ProtoMember(6, IsRequired = false, Name = @"glamour_score", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int glamour_score
        {
            get => _glamour_score;
            set => _glamour_score = value;
        }

        /// <summary>
        /// The initial value matches the declared default, so an unset name is omitted on write and
        /// reads back as an empty string rather than null.
        /// </summary>
        private string _guild_name = "";
        [ProtoMember(7, IsRequired = false, Name = @"guild_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string guild_name
        {
            get => _guild_name;
            set => _guild_name = value;
        }

        private int _combat_value;
        /// <summary>
        /// This is the only field here that matches the value in RankBySumCombatPropertyDto rows,
        /// which the list under tag 9 of GetRankInfoResponse carries.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"combat_value", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int combat_value
        {
            get => _combat_value;
            set => _combat_value = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
