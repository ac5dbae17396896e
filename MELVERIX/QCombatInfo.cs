using ProtoBuf;

namespace MELVERIX
{
    /// <summary>The combat being entered: its type, server data, config and the opponent's name.</summary>
    public class QCombatInfo
    {
        public CombatType combatType;
        public JoinCombatType joinCombatType;
        public CombatDto combatDto;
        public CombatDescCfg combatCfg;
        public short waveCount;
        public string OpponentName;
    }
}
