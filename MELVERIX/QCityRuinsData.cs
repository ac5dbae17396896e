using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the city ruins: whether they are open, the layer the player is on, the keys
    /// that let them in and the log of fights there.
    /// </summary>
    public class QCityRuinsData : QBaseData
    {
        private static QCityRuinsData instance;
        public static QCityRuinsData Instance
        {
            get
            {
                if (instance == null) instance = new QCityRuinsData();
                return instance;
            }
        }

        /// <summary>Material id of the ruins key (assumed) and its price in red diamonds (assumed).</summary>
        public int CityRuinsKeyId = 201997;
        public int KeyPrice = 10;
        public bool IsOpen;
        public bool isInExiting;
        /// <summary>Layer of the ruins the player is on (CityruinsCfg id).</summary>
        public int CurrentLayer = 1;
        public List<string> CityRuinsRecordList = new List<string>();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.CITY_RUINS_STATE_PUSH, CityRuinsStatePush_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CHALLENGE_CITY_RUINS, ChallengeCombatResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CITY_RUINS_STATE_PUSH, CityRuinsStatePush_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CHALLENGE_CITY_RUINS, ChallengeCombatResponse_Handler);
        }

        private void CityRuinsStatePush_Handler(QProtoMessage msg)
        {
            IsOpen = ((CityRuinsStatePush)msg.Msg).is_open;
        }

        public int GetKeyCountInBag()
        {
            return QYBagData.Instance.GetGoodsCountInBag(CityRuinsKeyId);
        }

        public void AddCityRuinsRecord(string record)
        {
            CityRuinsRecordList.Add(record);
        }

        /// <summary>Moves delta layers down and loads that layer's map.</summary>
        public void EnterCityRuinsLayer(int delta)
        {
            CurrentLayer += delta;
            CityruinsCfg cfg = CfgManager.GetConfigById<CityruinsCfg>(CurrentLayer);
            if (cfg != null) QSceneManager.Instance.ChangeScene((int)EScene.Map, -1, cfg.Map);
        }

        /// <summary>targetType 1 challenges another player (id = player id), 0 a monster (id = its id).</summary>
        public void RequestChallengeCityRuins(int targetType, int id)
        {
            ChallengeCombatRequest request = new ChallengeCombatRequest();
            request.combat_type = CombatType.COMBAT_CITY_RUINS;
            if (targetType == 1) request.player_id = id;
            else request.challenge_cfg_id = id;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CHALLENGE_CITY_RUINS, request);
        }

        private void ChallengeCombatResponse_Handler(QProtoMessage msg)
        {
            ChallengeCombatResponse response = (ChallengeCombatResponse)msg.Msg;
            if (response.fail_type == CombatChallengeFailType.CHALLENGE_OK)
            {
                QMapData.Instance.EnterCombat(response.combat_type, response.combat, response.combat_stage_count, response.combat_cfg_id, true);
            }
        }
    }
}
