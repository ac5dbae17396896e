namespace MELVERIX
{
    /// <summary>Singleton for the daily tasks entry: whether it shows and whether it is marked.</summary>
    public class QDailyTaskData : QBaseData
    {
        private static QDailyTaskData instance;
        public static QDailyTaskData Instance
        {
            get
            {
                if (instance == null) instance = new QDailyTaskData();
                return instance;
            }
        }

        public bool mIsShowBtn;
        public bool hasNewTask;

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>The entry shows once the daily task function is open.</summary>
        public bool IsNeedShowTaskIcon()
        {
            mIsShowBtn = QTaskDataNew.IsFunctionUnlock((int)FunctionId.DAILY_TASK, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            return mIsShowBtn;
        }

        public void NewRemindState()
        {
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.DAILY_TASK, hasNew = mIsShowBtn && hasNewTask });
        }
    }
}
