using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton view of the equipment the player wears (the equipped items of the bag) and the
    /// checks behind the "something to do" markers of the equipment screen.
    /// </summary>
    public class QYEquipmentData : QBaseData
    {
        private static QYEquipmentData instance;
        public static QYEquipmentData Instance
        {
            get
            {
                if (instance == null) instance = new QYEquipmentData();
                return instance;
            }
        }

        /// <summary>The worn items, in slot order.</summary>
        public List<EquipmentDto> EquippedEquipmentList
        {
            get
            {
                List<EquipmentDto> list = QYBagData.Instance.BagGoods.EquipmentList.FindAll(e => e.equipped);
                list.Sort((a, b) => a.type - b.type);
                return list;
            }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>A gem in the bag and the gem slots open.</summary>
        public bool CheckCanEquipGem(int index)
        {
            return index < EquippedEquipmentList.Count && QYGemData.Instance.CheckCarveGemIsOpen() && QYGemData.Instance.GemList.Count > 0;
        }

        public bool CheckCanEquipGem()
        {
            for (int i = 0; i < EquippedEquipmentList.Count; i++)
            {
                if (CheckCanEquipGem(i)) return true;
            }
            return false;
        }

        /// <summary>The refine button's rule: the function open, a refinable item, and the purse holding a roll's gold and
        /// diamonds without locks.</summary>
        public bool CheckCanRefine(int index)
        {
            return index < EquippedEquipmentList.Count && CfgManager.GetConfigById<EquipmentCfg>(EquippedEquipmentList[index].config_id).RefineType != 0
                && QTaskDataNew.IsFunctionUnlock((int)FunctionId.EQUIP_MAKE, 0, 0, QTaskDataNew.UnlockType.OnlyId)
                && QCommon.IsMoneyEnough(3, QEquipmentRefineUIController.GetRefineCost(70002)) && QCommon.IsMoneyEnough(5, QEquipmentRefineUIController.GetRefineCost(70001));
        }

        /// <summary>The cuilian and rising star panels are not in the program; their markers stay off.</summary>
        public bool CheckCanCuiLian(int index) { return false; }
        public bool CheckCanRisingStar(int index) { return false; }

        public bool CheckHasNewOperation()
        {
            return CheckCanEquipGem();
        }
    }
}
