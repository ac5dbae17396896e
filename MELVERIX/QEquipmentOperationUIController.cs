using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The equipment operation screen: one panel per operation (strengthen, gems, temper, rising
    /// star, refine) and the star info panel. The panel of curOperationType is the one shown.
    /// </summary>
    public class QEquipmentOperationUIController : QBaseController
    {
        /// <summary>An operation panel: redrawn from the bag when the selection changes.</summary>
        public class OperationPanel : MonoBehaviour
        {
            public System.Object bagParam;

            public void UpdateBagData(System.Object param, bool resetSelection = false)
            {
                bagParam = param;
            }

            public void ShowStarInfo(bool show)
            {
                gameObject.SetActive(show);
            }
        }

        public QEquipmentOperationType curOperationType;
        public OperationPanel equipmentStrengthUIController;
        public OperationPanel equipmentEquipGemUIController;
        public OperationPanel equipmentCuiLianUIController;
        public OperationPanel equipmentRisingStarUIController;
        public QEquipmentRefineUIController equipmentRefineUIController;
        public OperationPanel starInfoUIController;
        public QEquipmentPlayerUIController equipmentPlayerUIController;

        protected override void PreInit()
        {
            curOperationType = QEquipmentData.Instance.EquipmentOperation;
            equipmentStrengthUIController = transform.Find("Strength").GetComponent<OperationPanel>();
            equipmentEquipGemUIController = transform.Find("EquipGem").GetComponent<OperationPanel>();
            equipmentCuiLianUIController = transform.Find("CuiLian").GetComponent<OperationPanel>();
            equipmentRisingStarUIController = transform.Find("RisingStar").GetComponent<OperationPanel>();
            equipmentRefineUIController = transform.Find("Refine").GetComponent<QEquipmentRefineUIController>();
            starInfoUIController = transform.Find("StarInfo").GetComponent<OperationPanel>();
            equipmentPlayerUIController = transform.Find("Player").GetComponent<QEquipmentPlayerUIController>();
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.UpdateBagData, UpdateBagData_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.PLAYER_INFO_CHANGE, UpdatePlayerData_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.UpdateBagData, UpdateBagData_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.PLAYER_INFO_CHANGE, UpdatePlayerData_Handler);
        }

        /// <summary>The worn items and the refine panel are redrawn from the bag that came.</summary>
        private void UpdateBagData_Handler(object param)
        {
            equipmentPlayerUIController.UpdateBagData(param);
            if (curOperationType == QEquipmentOperationType.REFINE)
            {
                equipmentRefineUIController.UpdateBagData(param);
            }
        }

        /// <summary>The purse is redrawn when the player's info comes again (after a refine).</summary>
        private void UpdatePlayerData_Handler(object param)
        {
            equipmentPlayerUIController.UpdatePlayerData(param);
        }
    }
}
