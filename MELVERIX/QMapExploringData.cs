using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for map exploration (auto fighting on a map). An exploration asked for on
    /// another map (arrangedStartExp) starts once that map has loaded. When it is stopped, the
    /// result screen shows what it gathered.
    /// </summary>
    public class QMapExploringData : QBaseData
    {
        /// <summary>The exploration running: its map and when it started (unscaled time).</summary>
        public class ExplorationInfo
        {
            public int mapId;
            public float startTime;
        }

        private static QMapExploringData instance;
        public static QMapExploringData Instance
        {
            get
            {
                if (instance == null) instance = new QMapExploringData();
                return instance;
            }
        }

        public ExplorationInfo ExplorationData = new ExplorationInfo();
        public bool arrangedStartExp;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.START_MAP_EXPLORATION, StartMapExplorationResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CANCEL_MAP_EXPLORATION, CancelMapExplorationResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CLAIM_EXPLORATION_REWARD, ClaimExplorationRewardResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_OFFLINE_EXPLORATION_REWARD, GetOfflineExplorationRewardResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.START_MAP_EXPLORATION, StartMapExplorationResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CANCEL_MAP_EXPLORATION, CancelMapExplorationResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CLAIM_EXPLORATION_REWARD, ClaimExplorationRewardResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_OFFLINE_EXPLORATION_REWARD, GetOfflineExplorationRewardResponse_Handler);
        }

        /// <summary>Called each physics tick by the map: starts an arranged exploration once the map UI is up.</summary>
        public void FixedUpdate()
        {
            if (arrangedStartExp && QMapData.Instance.IsMapUIAwake)
            {
                arrangedStartExp = false;
                RequestStartMapExploration();
            }
        }

        public void RequestStartMapExploration()
        {
            ExplorationData.mapId = QYGlobalData.Instance.CurrentMapId;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.START_MAP_EXPLORATION, new StartMapExplorationRequest { map_config_id = ExplorationData.mapId });
        }

        private void StartMapExplorationResponse_Handler(QProtoMessage msg)
        {
            ExplorationData.startTime = Time.unscaledTime;
            QGameModeManager.Instance.ChangeGameMode(QGameMode.EXPLORE_MODE, false);
            QEventCenter.Instance.SendEvent(EEvent.Exploring_MapStart);
        }

        public void RequestCancelMapExploration()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CANCEL_MAP_EXPLORATION, new CancelMapExplorationRequest());
        }

        /// <summary>The exploration ends: the drops gathered while it ran come next.</summary>
        private void CancelMapExplorationResponse_Handler(QProtoMessage msg)
        {
            QGameModeManager.Instance.ExitCurrentGameMode();
            QEventCenter.Instance.SendEvent(QEventId.FINISH_MAP_AUTOEXPLORING);
            RequestGetOfflineExplorationReward();
        }

        public void RequestGetOfflineExplorationReward()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_OFFLINE_EXPLORATION_REWARD, new GetOfflineExplorationRewardRequest());
        }

        /// <summary>The result screen shows the battles fought and the drops, to be claimed.</summary>
        private void GetOfflineExplorationRewardResponse_Handler(QProtoMessage msg)
        {
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_MapExploreResult");
            ui.objRoot.GetComponent<QMapExplorationRstUIController>().ShowContents((GetOfflineExplorationRewardResponse)msg.Msg);
        }

        /// <summary>Claims the offline exploration reward, multiplied by claimMultiple.</summary>
        public void RequestClaimExplorationReward(int claimMultiple)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CLAIM_EXPLORATION_REWARD, new ClaimOfflineExplorationRewardRequest { claim_multiple = claimMultiple });
        }

        private void ClaimExplorationRewardResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EEvent.Exploring_RewardClaimed);
        }
    }
}
