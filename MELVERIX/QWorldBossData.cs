namespace MELVERIX
{
    /// <summary>Singleton for the world boss: when the player may enter its map again.</summary>
    public class QWorldBossData : QBaseData
    {
        private static QWorldBossData instance;
        public static QWorldBossData Instance
        {
            get
            {
                if (instance == null) instance = new QWorldBossData();
                return instance;
            }
        }

        /// <summary>Server time (seconds) before which the boss map cannot be walked on.</summary>
        public int NextEnterTime;

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>Forgets the fight state on leaving the boss map.</summary>
        public void DestroyInternalData()
        {
            NextEnterTime = 0;
        }
    }
}
