using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for using items from the bag (a rename card takes a new name, a treasure map a
    /// place on the map).
    /// </summary>
    public class QBagData : QBaseData
    {
        /// <summary>Attribute ids that stand for money and experience among the drops.</summary>
        public enum specialId
        {
            Exp = (int)QAttributeType.CFG_ID_EXP,
            Crystal = (int)QAttributeType.CFG_ID_ESSENCE,
            Gold = (int)QAttributeType.CFG_ID_GOLD,
        }

        private static QBagData instance;
        public static QBagData Instance
        {
            get
            {
                if (instance == null) instance = new QBagData();
                return instance;
            }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.USE_MATERIAL, UseMaterialResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.USE_MATERIAL, UseMaterialResponse_Handler);
        }

        public void RequestUseMaterial(int id, int cfgId, int num, string newName, float x, float y, float z)
        {
            UseMaterialRequest request = new UseMaterialRequest();
            request.id = id;
            request.num = num;
            request.new_name = newName;
            request.x = x;
            request.y = y;
            request.z = z;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.USE_MATERIAL, request);
        }

        private void UseMaterialResponse_Handler(QProtoMessage msg)
        {
            QYBagData.Instance.RequestGetBag();
        }

        /// <summary>Shows the tip that the player has reached the treasure map's spot.</summary>
        public void CreateTreasureMapTipsUI()
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("TreasureMap_Arrived"));
        }
    }
}
