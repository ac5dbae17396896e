using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the timed activities listed in the activity summary: their configs and open
    /// times, which are open now, and the limited-time ones shown in the map's activity bar.
    /// Open states come from the server (GetTimeOpenActivityStateResponse, TimeOpenActivityStatePush).
    /// </summary>
    public class QActivitySummaryData : QBaseData
    {
        /// <summary>The purchase gift shown on its map button (icon and name).</summary>
        public class PurchaseGiftInfo
        {
            public string icon2;
            public string name2;
        }

        private static QActivitySummaryData instance;
        public static QActivitySummaryData Instance
        {
            get
            {
                if (instance == null) instance = new QActivitySummaryData();
                return instance;
            }
        }

        public Dictionary<int, ActivitySummaryCfg> ActivitySummaryCfgDic = new Dictionary<int, ActivitySummaryCfg>();
        public Dictionary<int, List<QTimeStruct>> ActivityOpenTimeDic = new Dictionary<int, List<QTimeStruct>>();
        public List<int> LimitTimeActivityList = new List<int>();
        public PurchaseGiftInfo PurchaseGiftDto;
        /// <summary>Activities the server reports open.</summary>
        private HashSet<int> openActivities = new HashSet<int>();
        /// <summary>Server time (seconds) each activity opens and closes, when known.</summary>
        private Dictionary<int, int> openTimeDic = new Dictionary<int, int>();
        private Dictionary<int, int> closeTimeDic = new Dictionary<int, int>();

        protected override void DoInit()
        {
            var cfgs = CfgManager.GetConfig<ActivitySummaryCfg>();
            for (int i = 0; i < cfgs.Count; i++)
            {
                ActivitySummaryCfg cfg = (ActivitySummaryCfg)cfgs[i];
                ActivitySummaryCfgDic[cfg.Id] = cfg;
            }
        }

        public override void Cleanup() { openActivities.Clear(); }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_TIME_OPEN_ACTIVITY_STATE, GetTimeOpenActivityStateResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.TIME_OPEN_ACTIVITY_STATE_PUSH, TimeOpenActivityStatePush_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_TIME_OPEN_ACTIVITY_STATE, GetTimeOpenActivityStateResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.TIME_OPEN_ACTIVITY_STATE_PUSH, TimeOpenActivityStatePush_Handler);
        }

        /// <summary>Asks which activities are open.</summary>
        public void UpdateActivityState()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_TIME_OPEN_ACTIVITY_STATE, new GetTimeOpenActivityStateRequest());
        }

        private void GetTimeOpenActivityStateResponse_Handler(QProtoMessage msg)
        {
            openActivities = new HashSet<int>(((GetTimeOpenActivityStateResponse)msg.Msg).open_activity_type);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_GET_TIME_OPEN_ACTIVITY_STATE, msg.Msg);
        }

        private void TimeOpenActivityStatePush_Handler(QProtoMessage msg)
        {
            TimeOpenActivityStatePush push = (TimeOpenActivityStatePush)msg.Msg;
            if (push.is_opened) openActivities.Add(push.activity_type);
            else openActivities.Remove(push.activity_type);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_PUSH_TIME_OPEN_ACTIVITY_STATE, push);
        }

        /// <summary>Experience handed out on entering the map comes with the welfare exp request.</summary>
        public void GetDropExp()
        {
            if (QFallenWelfareData.Instance.CanGetExpInSomeUI) QFallenWelfareData.Instance.RequestGetFallenWelfareExp();
        }

        public bool IsActivityUnlock(int functionId)
        {
            return QTaskDataNew.IsFunctionUnlock(functionId, 0, 0, QTaskDataNew.UnlockType.OnlyId);
        }

        public bool IsActivityInOpen(FunctionId functionId)
        {
            return openActivities.Contains((int)functionId);
        }

        public bool CheckActivityIsOpenByActivityTime(int functionId)
        {
            return IsActivityUnlock(functionId) && openActivities.Contains(functionId);
        }

        public ActivitySummaryParam FindParam2ByFunctionId(int functionId)
        {
            return new ActivitySummaryParam { isUnlock = IsActivityUnlock(functionId), isRealOpen = openActivities.Contains(functionId) };
        }

        public bool IsActivitySummary2Unlock
        {
            get { return IsActivityUnlock((int)FunctionId.ACTIVITY_SUMMARY_2); }
        }

        /// <summary>Seconds until the activity opens (0 when open or unknown).</summary>
        public int GetLeftOpenTime(int functionId)
        {
            int t;
            return openTimeDic.TryGetValue(functionId, out t) ? Math.Max(0, t - QYGlobalData.Instance.GetCurrTime()) : 0;
        }

        /// <summary>Seconds until the activity closes (0 when closed or unknown).</summary>
        public int GetLeftCloseTime(int functionId)
        {
            int t;
            return closeTimeDic.TryGetValue(functionId, out t) ? Math.Max(0, t - QYGlobalData.Instance.GetCurrTime()) : 0;
        }

        /// <summary>The eternal tower's top floor was reached: its state is asked again.</summary>
        public void RefreshEternalTowerState()
        {
            UpdateActivityState();
        }
    }
}
