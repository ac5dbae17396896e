using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the seven-day goals: the server's goal list and the local progress kept up
    /// to date by the features the goals count (UpdateSevenGoalProgress).
    /// </summary>
    public class QSevenGoalData : QBaseData
    {
        /// <summary>SevenTargetCfg.TargetType of each kind of goal.</summary>
        public enum SevenGoalType
        {
            SKILL_NODE = 1,
            SPEND_DIAMOND = 2,
            LUCKYEGG = 3,
            REAL_PVP = 4,
            SPIRIT_UPGRADE = 5,
            PET_MAX_LEVEL = 6,
            GUARDIAN = 7,
            HUNT = 8,
            GUILD_BLESS = 9,
        }

        private static QSevenGoalData instance;
        public static QSevenGoalData Instance
        {
            get
            {
                if (instance == null) instance = new QSevenGoalData();
                return instance;
            }
        }

        /// <summary>True once the event has closed (or before the server has said it is open).</summary>
        public bool hasClose = true;
        public int openDays;
        public List<OneTargetDto> TargetList = new List<OneTargetDto>();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_SEVEN_TARGET, GetSevenTargetResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_SEVEN_TARGET, GetSevenTargetResponse_Handler);
        }

        private void GetSevenTargetResponse_Handler(QProtoMessage msg)
        {
            GetSevenTargetResponse response = (GetSevenTargetResponse)msg.Msg;
            openDays = response.open_days;
            TargetList = response.one_target;
            hasClose = response.close_time <= QYGlobalData.Instance.GetCurrTime();
            QEventCenter.Instance.SendEvent(QEventId.OnSevenGoalInfoGet);
        }

        /// <summary>Adds value to the progress of every open goal of this type.</summary>
        public void UpdateSevenGoalProgress(SevenGoalType type, int value = 1)
        {
            if (hasClose) return;
            for (int i = 0; i < TargetList.Count; i++)
            {
                SevenTargetCfg cfg = CfgManager.GetConfigById<SevenTargetCfg>(TargetList[i].seven_cfg_id);
                if (cfg != null && cfg.TargetType == (int)type)
                {
                    TargetList[i].progress += value;
                }
            }
            QEventCenter.Instance.SendEvent(QEventType.EVENT_SEVENGOAL_UPDATA_PROGRESS);
        }
    }
}
