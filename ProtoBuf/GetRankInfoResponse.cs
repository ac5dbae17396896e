/*
 * Bundles ranking results: eight repeated lists, each with its own row type and wire tag, plus an
 * optional entry for the requesting player. Nothing in this class limits which lists are filled,
 * so a reader has to treat any of them as possibly empty. The tags run from 1 to 9, with my_rank
 * at 5 between the lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetRankInfoResponse")]
    public class GetRankInfoResponse : IExtensible
    {
        /// <summary>
        /// Each list field is readonly and created at construction, so callers add to it rather
        /// than replace it. On decode, protobuf-net appends to the existing instance, which means a
        /// reused object would gather rows from more than one message.
        /// </summary>
        private readonly List<RankByLevelDto> _rank_by_level = new List<RankByLevelDto>();
        [ProtoMember(1, Name = @"rank_by_level", DataFormat = DataFormat.Default)]
        public List<RankByLevelDto> rank_by_level => _rank_by_level;

        private readonly List<RankByChapterStarDto> _rank_by_chapter_star = new List<RankByChapterStarDto>();
        [ProtoMember(2, Name = @"rank_by_chapter_star", DataFormat = DataFormat.Default)]
        public List<RankByChapterStarDto> rank_by_chapter_star => _rank_by_chapter_star;

        private readonly List<RankByGuildLevelDto> _rank_by_guild_level = new List<RankByGuildLevelDto>();
        [ProtoMember(3, Name = @"rank_by_guild_level", DataFormat = DataFormat.Default)]
        public List<RankByGuildLevelDto> rank_by_guild_level => _rank_by_guild_level;

        private readonly List<RankByGuildAdvanceDto> _rank_by_guild_advance = new List<RankByGuildAdvanceDto>();
        [ProtoMember(4, Name = @"rank_by_guild_advance", DataFormat = DataFormat.Default)]
        public List<RankByGuildAdvanceDto> rank_by_guild_advance => _rank_by_guild_advance;

        private MyRankDto _my_rank;
        /// <summary>
        /// This is optional with a default of null, so it is left off the wire when unset, and a
        /// reader gets null rather than an empty object.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"my_rank", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MyRankDto my_rank
        {
            get => _my_rank;
            set => _my_rank = value;
        }

        private readonly List<RankByBattleScoreDto> _rank_by_battle_scroe = new List<RankByBattleScoreDto>();
        /// <summary>
        /// The wire name and the property name keep the same spelling. Renaming one side alone
        /// would break name-based mapping, though the binary form depends only on tag 6.
        /// </summary>
        [ProtoMember(6, Name = @"rank_by_battle_scroe", DataFormat = DataFormat.Default)]
        public List<RankByBattleScoreDto> rank_by_battle_scroe => _rank_by_battle_scroe;

        private readonly List<RankByGlamourForManDto> _rank_by_glamour_man = new List<RankByGlamourForManDto>();
        [ProtoMember(7, Name = @"rank_by_glamour_man", DataFormat = DataFormat.Default)]
        public List<RankByGlamourForManDto> rank_by_glamour_man => _rank_by_glamour_man;

        private readonly List<RankByGlamourForWomenDto> _rank_by_glamour_women = new List<RankByGlamourForWomenDto>();
        [ProtoMember(8, Name = @"rank_by_glamour_women", DataFormat = DataFormat.Default)]
        public List<RankByGlamourForWomenDto> rank_by_glamour_women => _rank_by_glamour_women;

        private readonly List<RankBySumCombatPropertyDto> _rank_by_combat_value = new List<RankBySumCombatPropertyDto>();
        /// <summary>
        /// Tag 9 holds rows of RankBySumCombatPropertyDto. Its value is a single int, the same kind
        /// as MyRankDto.combat_value.
        /// </summary>
        [ProtoMember(9, Name = @"rank_by_combat_value", DataFormat = DataFormat.Default)]
        public List<RankBySumCombatPropertyDto> rank_by_combat_value => _rank_by_combat_value;

        /// <summary>
        /// Rows with unknown tags, such as a ranking added on the other side, are kept here and
        /// written back out on re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
