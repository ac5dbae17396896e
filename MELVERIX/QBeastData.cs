/*
 * Keeps the latest beast info from the server and recomputes the beast reminder each time it
 * arrives. The reminder is raised when any configured beast is not yet opened and the player's
 * level meets its requirement.
 */
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Singleton for the beasts: those opened, the one in front, mood and soul.</summary>
    public class QBeastData : QBaseData
    {
        private static QBeastData instance;
        public static QBeastData Instance
        {
            get
            {
                if (instance == null) instance = new QBeastData();
                return instance;
            }
        }

        /// <summary>
        /// Starts as a fresh dto rather than null, so code that reads BeastInfo before the first
        /// reply does not meet a null BeastInfo.
        /// </summary>
        public BeastDto BeastInfo = new BeastDto();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_BEAST_INFO, GetBeastInfoResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_BEAST_INFO, GetBeastInfoResponse_Handler);
        }

        private void GetBeastInfoResponse_Handler(QProtoMessage msg)
        {
            // The reply replaces the whole dto before the reminder is recomputed from it.
            BeastInfo = ((GetBeastInfoResponse)msg.Msg).beast;
            CheckNewBeastCanBeUnlocked();
        }

        /// <summary>Marks the beast entry when a beast not yet opened has its player level reached.</summary>
        public void CheckNewBeastCanBeUnlocked()
        {
            bool hasNew = false;
            var cfgs = CfgManager.GetConfig<BeastCfg>();
            // The loop stops at the first beast that qualifies. For example, with beast 1 unopened
            // at level 10 and a level 15 player, hasNew is true at i = 0. An empty config list, or
            // every beast opened or above the player's level, leaves it false.
            for (int i = 0; i < cfgs.Count && !hasNew; i++)
            {
                BeastCfg cfg = (BeastCfg)cfgs[i];
                hasNew = !BeastInfo.opened_beast_id.Contains(cfg.Id) && QYPlayerInfoData.Instance.Level >= cfg.PlayerLevel;
            }
            // The update is sent even when hasNew is false, so a reminder that no longer applies
            // is cleared.
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.BEAST, hasNew = hasNew });
        }
    }
}
