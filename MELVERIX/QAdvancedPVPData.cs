using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the advanced PVP tournament: its stage, the player's score and match state.
    /// </summary>
    public class QAdvancedPVPData : QBaseData
    {
        private static QAdvancedPVPData instance;
        public static QAdvancedPVPData Instance
        {
            get
            {
                if (instance == null) instance = new QAdvancedPVPData();
                return instance;
            }
        }

        public AdvancedPvpStatue PvpStatus;
        public int mTotalscore;
        public bool IsInMatch;
        /// <summary>Set when the player watches a tournament fight; the scene to return to depends on it.</summary>
        public bool mIsAdvancedPVPEnterWatch;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_ADVANCED_PVP_INFO, GetAdvancedPvpInfoResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_ADVANCED_PVP_INFO, GetAdvancedPvpInfoResponse_Handler);
        }

        public void RequestGetAdvancedPvpInfo()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_ADVANCED_PVP_INFO, new GetAdvancedPvpInfoRequest());
        }

        private void GetAdvancedPvpInfoResponse_Handler(QProtoMessage msg)
        {
            GetAdvancedPvpInfoResponse response = (GetAdvancedPvpInfoResponse)msg.Msg;
            PvpStatus = (AdvancedPvpStatue)response.statue;
            mTotalscore = response.total_score;
            IsInMatch = response.is_match;
        }

        /// <summary>Goes to the tournament scene, asking for its state first.</summary>
        public void OpenUI()
        {
            RequestGetAdvancedPvpInfo();
            QSceneManager.Instance.ChangeScene((int)EScene.AdvancePVP);
        }
    }
}
