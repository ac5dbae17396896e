/*
 * Holds the id and name of the player about to receive flowers, and looks up a flower's effect
 * name in the config. It handles no server messages. Destroy clears the instance and drops it, so
 * the next Instance access builds a fresh, empty one.
 */
namespace MELVERIX
{
    /// <summary>Singleton for giving flowers: the player who will receive them.</summary>
    public class QFlowerData : QBaseData
    {
        private static QFlowerData instance;
        public static QFlowerData Instance
        {
            get
            {
                if (instance == null) instance = new QFlowerData();
                return instance;
            }
        }

        public int accpetFlowerPlayerId;
        public string accpetPlayerName;

        protected override void DoInit() { }

        public override void Cleanup()
        {
            // Zero and null mark that no recipient is chosen, so a later gift cannot reuse a stale
            // one.
            accpetFlowerPlayerId = 0;
            accpetPlayerName = null;
        }

        public static void Destroy()
        {
            if (instance != null)
            {
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>Effect shown over a player who received this flower (its material's Para3).</summary>
        public string GetFlowerFxName(int flowerCfgId)
        {
            MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(flowerCfgId);
            // An unknown flower id gives null instead of an error.
            return cfg == null ? null : cfg.Para3;
        }
    }
}
