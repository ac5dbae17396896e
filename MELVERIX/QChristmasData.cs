namespace MELVERIX
{
    /// <summary>
    /// Singleton for the Christmas event: whether it is unlocked and open, its closing time and
    /// the walk to its npc.
    /// </summary>
    public class QChristmasData : QBaseData
    {
        private static QChristmasData instance;
        public static QChristmasData Instance
        {
            get
            {
                if (instance == null) instance = new QChristmasData();
                return instance;
            }
        }

        public bool isOpen;
        /// <summary>Server time (seconds) when the event closes.</summary>
        public int closeTime;
        /// <summary>Where the event npc stands.</summary>
        public int npcMapId;
        public int npcPointId;
        public int npcId;

        public bool isUnlock
        {
            get { return QTaskDataNew.IsFunctionUnlock((int)FunctionId.CHRISTMAS, 0, 0, QTaskDataNew.UnlockType.OnlyId); }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>Puts the event npc among the map's talk targets when the player is on its map.</summary>
        public void InitChristNpc()
        {
            if (npcId != 0 && QYGlobalData.Instance.CurrentMapId == npcMapId)
            {
                QDialogData.Instance.SetTargetNpcInfo(npcMapId, npcPointId, npcId, QActorType.NPC);
            }
        }

        /// <summary>Time left until the event closes, as the common time text.</summary>
        public string CountDownStrFromMinute()
        {
            int left = closeTime - QYGlobalData.Instance.GetCurrTime();
            return QCommon.Sec2TimeString(left > 0 ? left : 0);
        }

        public void StartAutoPathfinding()
        {
            QDialogData.Instance.SetTargetNpcInfo(npcMapId, npcPointId, npcId, QActorType.NPC);
            QCommonFindPathController.Instance.StartMove(npcMapId, npcPointId, QCommonFindPathController.AutoFindPathType.CHRISTMAS);
        }
    }
}
