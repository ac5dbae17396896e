using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Picks one of the player's pets for a task: the list is the player's pets passed through
    /// filterFunc; the requirement (name, quality) is shown on top. Picking raises
    /// QEvent_ChoicePetDone with the pet.
    /// </summary>
    public class QPetListUIController : QBaseController
    {
        public Func<List<PetDto>, List<PetDto>> filterFunc;
        public string RequiredPetName;
        public int RequiredPetQuality;

        private List<PetDto> shownPets = new List<PetDto>();

        protected override void PreInit()
        {
            UIEventListener.Get(transform.Find("Root/BtnClose").gameObject).onClick = go => CloseUI();
        }

        /// <summary>Runs after the opener has set the filter and the requirement.</summary>
        protected override void PostInit()
        {
            shownPets = filterFunc != null ? filterFunc(QYPetData.Instance.PetList) : new List<PetDto>(QYPetData.Instance.PetList);
            transform.Find("Root/Require").GetComponent<UILabel>().text = RequiredPetName;
            Transform grid = transform.Find("Root/Grid");
            for (int i = 0; i < shownPets.Count; i++)
            {
                Transform item = grid.Find("Pet" + i);
                item.Find("Name").GetComponent<UILabel>().text = shownPets[i].name;
                UIEventListener.Get(item.gameObject).onClick = OnClick_Pet;
            }
        }

        private void OnClick_Pet(GameObject go)
        {
            PetDto pet = shownPets[QCommon.GetIntFromStringEnding(go.name)];
            QEventCenter.Instance.SendEvent(QEventDefine.QEvent_ChoicePetDone, pet);
            CloseUI();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_PetList");
        }
    }
}
