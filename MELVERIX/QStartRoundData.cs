using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>What a round start carries to the battle scene: the skill, its targets and the buffs.</summary>
    public class QStartRoundData
    {
        public SkillEmitter skillEmitter;
        public List<SkillTarget> skillTargets;
        public List<BuffTarget> buffTargets;
        public List<DeathSummonCombaterDto> deathSummonCombaters;
        public List<CombaterInfo> combaterInfoList;
    }
}
