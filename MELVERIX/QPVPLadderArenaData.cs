/*
 * Keeps the ladder arena's figures in one instance built on first access; its hooks do nothing, so
 * the public fields hold whatever other code last wrote.
 */
namespace MELVERIX
{
    /// <summary>Singleton for the ladder arena: rank, credits and the last fight's outcome.</summary>
    public class QPVPLadderArenaData : QBaseData
    {
        private static QPVPLadderArenaData instance;
        public static QPVPLadderArenaData Instance
        {
            get
            {
                if (instance == null) instance = new QPVPLadderArenaData();
                return instance;
            }
        }

        public int rank;
        public int BestRank;
        public int BestRankReward;
        public int credits;
        public int rewardCredits;
        public bool lastChallengeWon;

        protected override void DoInit() { }
        /// <summary>
        /// Clears nothing: rank, credits and the last outcome survive a cleanup.
        /// </summary>
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }
    }
}
