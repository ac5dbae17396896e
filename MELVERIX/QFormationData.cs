using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the battle line-up: the pets in front (set from the player's formation). A pet
    /// dragged out of the formation screen's list (ON_CLICK_PET_INFO) and dropped on the line-up
    /// (QFormationSlot) goes to the front; the server gives it a slot, and the pet list it sends
    /// again refreshes the screen.
    /// </summary>
    public class QFormationData : QBaseData
    {
        private static QFormationData instance;
        public static QFormationData Instance
        {
            get
            {
                if (instance == null) instance = new QFormationData();
                return instance;
            }
        }

        public FormationDto Formation = new FormationDto();

        /// <summary>The pet being dragged, until it is dropped.</summary>
        private PetDto draggedPet;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QMessageTable.PET_GO_FRONT, PetGoFrontResponse_Handler);
            QEventCenter.Instance.RegisterEvent(EEvents.ON_CLICK_PET_INFO, DragPet_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.PET_REFRESH_ALL_VIEW, PetList_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QMessageTable.PET_GO_FRONT, PetGoFrontResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvents.ON_CLICK_PET_INFO, DragPet_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.PET_REFRESH_ALL_VIEW, PetList_Handler);
        }

        public List<PetDto> GetFrontPetInfo()
        {
            return Formation.front_pet;
        }

        /// <summary>The pet placed on the slot, or null.</summary>
        public PetDto GetPetInSlot(int slot)
        {
            List<PetDto> pets = QYPetData.Instance.PetList;
            return pets == null ? null : pets.Find(p => p.formation_slot == slot);
        }

        private void DragPet_Handler(object param)
        {
            draggedPet = (PetDto)param;
        }

        /// <summary>A drop on the line-up: the dragged pet goes to the front. Without a dragged pet nothing is sent.</summary>
        public void DropOnLineup()
        {
            if (draggedPet == null)
            {
                return;
            }
            PetGoFrontRequest request = new PetGoFrontRequest { pet_id = draggedPet.pet_id };
            draggedPet = null;
            QMessageService.Instance.SendLogicMsg(QMessageTable.PET_GO_FRONT, request);
        }

        /// <summary>The reply holds nothing: the pets, with their slots, are asked for again.</summary>
        private void PetGoFrontResponse_Handler(QProtoMessage msg)
        {
            QYPetData.Instance.RequestGetPetList();
        }

        /// <summary>A new pet list: the front pets and the line-up shown are taken from it.</summary>
        private void PetList_Handler(object param)
        {
            Formation.front_pet.Clear();
            Formation.front_pet.AddRange(QYPetData.Instance.PetList.FindAll(p => p.formation_slot >= 0));
            QEventCenter.Instance.SendEvent(EEvents.ON_FORMATION_INFO_CHANGE);
            QEventCenter.Instance.SendEvent(EEvents.ON_PET_RELEASE_DONE);
        }
    }
}
