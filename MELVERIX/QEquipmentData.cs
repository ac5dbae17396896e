using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the equipment screens: the slot and operation selected, and the refine
    /// requests with the attribute locks chosen per slot.
    /// </summary>
    public class QEquipmentData : QBaseData
    {
        /// <summary>Refined attributes an equipment carries.</summary>
        public const int REFINE_ATTR_NUM = 4;

        private static QEquipmentData instance;
        public static QEquipmentData Instance
        {
            get
            {
                if (instance == null) instance = new QEquipmentData();
                return instance;
            }
        }

        public QEquipmentOperationType EquipmentOperation = QEquipmentOperationType.REFINE;
        public int SelectedEquipmentIndex = -1;
        public int SelectedEquipmentSlot;
        public bool isEquipGem;
        /// <summary>Per equipment slot, which refined attributes are locked.</summary>
        public Dictionary<int, List<bool>> LockStateDic = new Dictionary<int, List<bool>>();

        public List<EquipmentDto> EquippedEquipments
        {
            get { return QYEquipmentData.Instance.EquippedEquipmentList; }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.REFINE_EQUIPMENT, RefineResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.REFINE_EQUIPMENT, RefineCostResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.SAVE_EQUIPMENT_REFINEMENT, RefineResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CHANGE_ACHIEVEMENT, RefineResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.REFINE_EQUIPMENT, RefineResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.REFINE_EQUIPMENT, RefineCostResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.SAVE_EQUIPMENT_REFINEMENT, RefineResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CHANGE_ACHIEVEMENT, RefineResponse_Handler);
        }

        /// <summary>The equipment changes come with the bag push; the screen is told to redraw.</summary>
        private void RefineResponse_Handler(QProtoMessage msg)
        {
            QYBagData.Instance.RequestGetBag();
            QEventCenter.Instance.SendEvent(EventTypeEnum.UpdatePlayerInfoData.GetHashCode());
        }

        /// <summary>A refine spends gold and diamonds: the purse comes again with the player's info.</summary>
        private void RefineCostResponse_Handler(QProtoMessage msg)
        {
            QYPlayerInfoData.Instance.RequestGetPlayerInfo();
        }

        public void OpenEquipmentOperationUI(QEquipmentOperationType type)
        {
            EquipmentOperation = type;
            QUIManager.Instance.CreateUI("UI_EquipmentOperation");
        }

        public void RequestRefineEquipment(int equipmentId, List<bool> locked)
        {
            RefineEquipmentRequest request = new RefineEquipmentRequest();
            request.equipment_id = equipmentId;
            request.locked.AddRange(locked);
            QMessageService.Instance.SendLogicMsg(QDataMsgId.REFINE_EQUIPMENT, request);
        }

        public void RequestSaveEquipmentRefinement(int equipmentId, bool save)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.SAVE_EQUIPMENT_REFINEMENT, new SaveEquipmentRefinementRequest { equipment_id = equipmentId, save = save });
        }

        public void RequestChangeAchievement(int equipmentId, int achievementId)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CHANGE_ACHIEVEMENT, new ChangeAchievementRequest { equipment_id = equipmentId, achievement_id = achievementId });
        }

        /// <summary>First equipped item, or -1 when nothing is equipped. Makes the slot's lock list.</summary>
        public int GetDefaultDisplayEquipmentIndex()
        {
            if (EquippedEquipments.Count == 0) return -1;
            SelectedEquipmentSlot = EquippedEquipments[0].type - 1;
            EnsureLockState(SelectedEquipmentSlot);
            return 0;
        }

        /// <summary>Index in EquippedEquipments of the item in this slot (from 0; the item's type is slot + 1), or -1.</summary>
        public int GetSelectedIndexInEquippedEquipments(int slot)
        {
            EnsureLockState(slot);
            return EquippedEquipments.FindIndex(e => e.type == slot + 1);
        }

        private void EnsureLockState(int slot)
        {
            if (!LockStateDic.ContainsKey(slot)) LockStateDic[slot] = new List<bool>(new bool[REFINE_ATTR_NUM]);
        }

        /// <summary>True when the item with this config id is worn in this position.</summary>
        public bool IsEquipEquipment(int cfgId, int pos)
        {
            return EquippedEquipments.Exists(e => e.config_id == cfgId && e.type == pos);
        }

        public int GetEquipmentEnhanceLevel(int slot)
        {
            EquipmentSlotInfoDto info = QYPlayerInfoData.Instance.EquipmentSlotInfoList.Find(s => s.equipment_type == slot);
            return info == null ? 0 : info.enhance_level;
        }

        public int GetEquippedGemCount(int embedNodeIndex)
        {
            return QYGemData.Instance.EquippedGemCfgIds.Count;
        }
    }
}
