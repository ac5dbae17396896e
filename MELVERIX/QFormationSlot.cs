using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A slot of the formation screen's line-up: NGUI's drop of a dragged pet icon on it hands the
    /// pet to QFormationData; its Name label shows the pet placed on the slot.
    /// </summary>
    public class QFormationSlot : MonoBehaviour
    {
        /// <summary>The line-up slot (formation_slot) this object stands for, from the prefab.</summary>
        public int slot;
        private UILabel lblName;

        void Awake()
        {
            lblName = transform.Find("Name").GetComponent<UILabel>();
            QEventCenter.Instance.RegisterEvent(EEvents.ON_FORMATION_INFO_CHANGE, UpdateSlot_Handler);
        }

        void Start()
        {
            UpdateSlot();
        }

        void OnDestroy()
        {
            QEventCenter.Instance.UnregisterEvent(EEvents.ON_FORMATION_INFO_CHANGE, UpdateSlot_Handler);
        }

        void OnDrop(GameObject go)
        {
            QFormationData.Instance.DropOnLineup();
        }

        private void UpdateSlot_Handler(object param)
        {
            UpdateSlot();
        }

        private void UpdateSlot()
        {
            PetDto pet = QFormationData.Instance.GetPetInSlot(slot);
            lblName.text = pet != null ? QCommon.GetPetName(pet) : string.Empty;
        }
    }
}
