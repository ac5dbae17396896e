using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for gems: the gems owned and the gems set into the equipment, and the pierce
    /// level their penetration adds up to (PierceLvUpCfg: row id = level, PierceXp = xp needed).
    /// </summary>
    public class QYGemData : QBaseData
    {
        private static QYGemData instance;
        public static QYGemData Instance
        {
            get
            {
                if (instance == null) instance = new QYGemData();
                return instance;
            }
        }

        public List<GemDto> GemList = new List<GemDto>();
        public List<int> EquippedGemCfgIds = new List<int>();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_GEM_LIST, GetGemListResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_EQUIPPED_GEM_LIST, GetEquippedGemListResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_GEM_LIST, GetGemListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_EQUIPPED_GEM_LIST, GetEquippedGemListResponse_Handler);
        }

        public void RequestGetGemList()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_GEM_LIST, new GetGemListRequest());
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_EQUIPPED_GEM_LIST, new GetEquippedGemListRequest());
        }

        private void GetGemListResponse_Handler(QProtoMessage msg)
        {
            GemList = ((GetGemListResponse)msg.Msg).gemsList;
        }

        private void GetEquippedGemListResponse_Handler(QProtoMessage msg)
        {
            EquippedGemCfgIds = ((GetEquippedGemListResponse)msg.Msg).gemCfgIds;
        }

        /// <summary>Gem carving opens with its function.</summary>
        public bool CheckCarveGemIsOpen()
        {
            return QTaskDataNew.IsFunctionUnlock((int)FunctionId.EQUIPMENT_Gem, 0, 0, QTaskDataNew.UnlockType.OnlyId);
        }

        /// <summary>Highest level whose xp the total reaches (0 below the first).</summary>
        public int GetPierceLvFromExp(float exp)
        {
            int level = 0;
            var cfgs = CfgManager.GetConfig<PierceLvUpCfg>();
            for (int i = 0; i < cfgs.Count; i++)
            {
                PierceLvUpCfg cfg = (PierceLvUpCfg)cfgs[i];
                if (exp >= cfg.PierceXp && cfg.Id > level) level = cfg.Id;
            }
            return level;
        }

        /// <summary>Xp of the next level; the last level's xp once every level is reached.</summary>
        public int GetPierceNextFromExp(float exp)
        {
            int level = GetPierceLvFromExp(exp);
            PierceLvUpCfg next = CfgManager.GetConfigById<PierceLvUpCfg>(level + 1, false);
            if (next == null) next = CfgManager.GetConfigById<PierceLvUpCfg>(level, false);
            return next == null ? 0 : next.PierceXp;
        }
    }
}
