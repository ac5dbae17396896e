using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the daily activities (pet-raising stages) and the level-up activity: the
    /// activity records, the detail being fought and the level-up rewards claimed.
    /// </summary>
    public class QActivityData : QBaseData
    {
        private static QActivityData instance;
        public static QActivityData Instance
        {
            get
            {
                if (instance == null) instance = new QActivityData();
                return instance;
            }
        }

        public ActivityInfoDto ActivityInfo;
        /// <summary>The activity detail (difficulty) chosen for the last fight or sweep.</summary>
        public ActivityDetailCfg curSelectedDetail;
        /// <summary>Waves won in the last sweep.</summary>
        public int sweepWaveCount;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_ACTIVITY_INFO, GetActivityInfoResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_ACTIVITY_INFO, GetActivityInfoResponse_Handler);
        }

        public void RequestActivityRecord()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_ACTIVITY_INFO, new GetActivityInfoRequest());
        }

        private void GetActivityInfoResponse_Handler(QProtoMessage msg)
        {
            ActivityInfo = ((GetActivityInfoResponse)msg.Msg).activity_info;
        }

        /// <summary>Fights of a detail: its Combat list, ids separated by semicolons.</summary>
        public int GetBattleCount(ActivityDetailCfg detail)
        {
            if (detail == null || string.IsNullOrEmpty(detail.Combat)) return 0;
            return detail.Combat.Split(';').Length;
        }

        /// <summary>True when every level-up reward (LvUpActiveCfg) has been claimed.</summary>
        public bool IsAllRewardClaimed()
        {
            PlayerDto player = QYPlayerInfoData.Instance.PlayerInfo;
            if (player == null) return false;
            var cfgs = CfgManager.GetConfig<LvUpActiveCfg>();
            for (int i = 0; i < cfgs.Count; i++)
            {
                if (!player.claimedLevelingActivityReward.Contains(((LvUpActiveCfg)cfgs[i]).Id)) return false;
            }
            return true;
        }

        /// <summary>Marks the level-up activity when a reward the player's level reaches is unclaimed.</summary>
        public void CheckHaveNew_ClaimLvUpActivity()
        {
            PlayerDto player = QYPlayerInfoData.Instance.PlayerInfo;
            bool hasNew = false;
            if (player != null)
            {
                var cfgs = CfgManager.GetConfig<LvUpActiveCfg>();
                for (int i = 0; i < cfgs.Count && !hasNew; i++)
                {
                    LvUpActiveCfg cfg = (LvUpActiveCfg)cfgs[i];
                    hasNew = cfg.NeedLv <= QYPlayerInfoData.Instance.Level && !player.claimedLevelingActivityReward.Contains(cfg.Id);
                }
            }
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.LV_UP_ACTIVITY, hasNew = hasNew });
        }
    }
}
