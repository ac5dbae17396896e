/*
 * Runs the spirit upgrade window, listing candidate pets that can be consumed to raise the
 * selected spirit's potential in a recycling QGridLoop, with the spirit shown on the left through
 * QPetSpiritShareUI. PostInit takes the selected spirit and its config, builds and sorts the
 * candidate list, and refreshes. Pet list updates and spirit level-ups rebuild the list, and the
 * sort toggle flips the order. Eating a pet goes from the button click through the lock and max
 * potential checks, a confirm popup and ConfirmConsumePet to RequestLevelUpPetSpirit. Across those
 * callbacks, the chosen index is held in eat_index and the pet in data.m_CostPet.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QPetSpiritUpgradeUIController : QBaseController
    {
        /// <summary>
        /// Passed to QGridLoop.Init together with the list count and the template; cells are filled
        /// by index in OnItemChange rather than created once per pet.
        /// </summary>
        private const int CREATE_GRID_LOOP_COUNT = 8;

        private Transform BtnClose;
        private Transform BtnGetPet;
        private Transform BtnHelp;
        private UIToggle BtnLikeSort;
        private Transform Left;
        private QPetInfoTipsUIController m_PetInfoTipsUIController;
        private QGridLoop m_GridLoop;
        private Transform Prefab_PetListItem;
        private UILabel petCount;

        /// <summary>
        /// Name label colour of the template, captured before any cell is tinted and passed as the
        /// fallback to SetPetNameLabelByBasicQualification.
        /// </summary>
        private Color DefaultColor;

        /// <summary>
        /// Set in PostInit from data.SelectedPetSpirit; the filter, the potential check and the
        /// level-up request all use it.
        /// </summary>
        private PetSpiritDto petSpiritDto;
        private PetSpiritCfg petSpiritCfg;
        private QPetData data;
        private QCommonGetItemUIController getPetUIController;
        private QPetSpiritShareUI shareUI;

        /// <summary>
        /// Candidate pets in display order; each Eat button's name holds an index into this list.
        /// </summary>
        private List<PetDto> spiritUpgradePetList = new List<PetDto>();
        /// <summary>
        /// Starts false and is flipped on every toggle change, so the order depends on how many
        /// times the toggle has changed, not on its checked value.
        /// </summary>
        private bool sortByDescending;
        /// <summary>
        /// Index of the pet picked for eating, kept from the Eat click until
        /// Callback_RequestLevelup reads it.
        /// </summary>
        private int eat_index;
        /// <summary>
        /// True until the grid has been initialised; later refreshes only update the data source
        /// count.
        /// </summary>
        private bool first = true;

        #region extern function
        protected override void PreInit()
        {
            data = QPetData.Instance;

            InitUI();
            // Left must already be assigned by InitUI; no owner controller is passed here, unlike
            // in the equip window.
            shareUI = new QPetSpiritShareUI(Left, QPetSpiritShareUI.QShareUIType.SPIRIT_UPGRADE, null);
            getPetUIController = QUIManager.Instance.CreateCommonGetItemUI(BtnGetPet, QCommonGetItemUIController.ItemType.Pet);
        }

        protected override void PostInit()
        {
            petSpiritDto = data.SelectedPetSpirit;
            // The config must be loaded before GetSpiritUpgradePetList, which sorts by its
            // PreferPetType.
            petSpiritCfg = CfgManager.GetConfigById<PetSpiritCfg>(petSpiritDto.cfg_id);
            GetSpiritUpgradePetList();
            UpdateAllInfo();
        }

        protected override void DoDestroy()
        {

        }

        protected override void RegisterEvent()
        {
            UIEventListener.Get(BtnGetPet.gameObject).onClick = OnClick_BtnGetPet; ;
            UIEventListener.Get(BtnHelp.gameObject).onClick = OnClickBtnHelp;
            // BtnClose is wired in InitUI; the toggle uses an EventDelegate on onChange instead of
            // a click listener.
            EventDelegate.Add(BtnLikeSort.onChange, OnChange_BtnLikeSort);

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_UPDATE_PET_LIST, UpdatePetUpgradeList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_LEVELUP_SPIRIT, LevelUpPetSpirit_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_UPDATE_PET_LIST, UpdatePetUpgradeList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_LEVELUP_SPIRIT, LevelUpPetSpirit_Handler);
        }
        #endregion

        #region init UI
        private void InitUI()
        {
            Transform frame = transform.Find("Root/Panel");

            BtnHelp = frame.Find("BtnHelp");
            BtnClose = frame.Find("BtnClose");

            UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;

            Left = frame.Find("Left");

            m_PetInfoTipsUIController = QUIManager.Instance.CreatePetInfoTipsUiController(Left.Find("PetInfoTips"));
            // The pet tips panel stays hidden until a pet icon is clicked.
            m_PetInfoTipsUIController.gameObject.SetActive(false);

            Transform Right = frame.Find("Right");
            BtnLikeSort = Right.Find("BtnLikeSort").GetComponent<UIToggle>();

            Transform mTop = Right.Find("Top");
            BtnGetPet = mTop.Find("BtnGetPet");
            m_GridLoop = Right.Find("List/Grid").GetComponent<QGridLoop>();
            Prefab_PetListItem = m_GridLoop.transform.Find("TemplateItem");
            Prefab_PetListItem.gameObject.SetActive(false);

            UILabel label;
            // Read from the template before any cell exists, so it is the untinted colour.
            DefaultColor = Prefab_PetListItem.Find("Name").GetComponent<UILabel>().color;
            petCount = mTop.Find("Count/Label").GetComponent<UILabel>();

            label = frame.Find("LabelTitle").GetComponent<UILabel>();
           
            label.text = QLanguage.GetLangCustom("Common_PetSpiritUpgrade2");
            label = Left.Find("Props/Potential/Name").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Common_Potencial");
            label = frame.Find("Desc").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("PetSpirit_UpgradeDesc");
            label = BtnLikeSort.transform.Find("Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Spirit_Like");
            label = Prefab_PetListItem.Find("QualificationLevel").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Growup");
            label = Prefab_PetListItem.Find("Variety").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Spirit_Variety");
            label = Prefab_PetListItem.Find("Eat/Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_SkillBook_Eat");
            label = Prefab_PetListItem.Find("Locked").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_HasCollected");
            label = BtnGetPet.Find("Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("PetEvolution_GetPet");
            label = Left.Find("Result/Max").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Spirit_Upgrade_Skill_Max");
        }
        #endregion

        #region ui event


        private void OnChange_BtnLikeSort()
        {
            // Flips the order and re-sorts the current list in place before redrawing.
            sortByDescending = !sortByDescending;
            data.SortPetListBySpiritHobby(spiritUpgradePetList, petSpiritCfg.PreferPetType, sortByDescending);
            UpdateSpiritUpgradePetList();
        }

        private void UpdatePetUpgradeList_Handler(object param)
        {
            // The consumed or updated pets change the candidates, so the list is rebuilt before it
            // is sorted and redrawn.
            GetSpiritUpgradePetList();
            data.SortPetListBySpiritHobby(spiritUpgradePetList, petSpiritCfg.PreferPetType, sortByDescending);
            UpdateSpiritUpgradePetList();
        }

        private void LevelUpPetSpirit_Handler(object param)
        {
            // A level-up removes the eaten pet, so both the candidates and the spirit display are
            // refreshed.
            GetSpiritUpgradePetList();
            UpdateAllInfo();
        }
        #endregion

        #region refresh UI
        private void UpdateAllInfo()
        {
            data.GetPetSpiritList();
            shareUI.UpdateSpiritInfo();
            UpdateSpiritUpgradePetList();
        }

        private void GetSpiritUpgradePetList()
        {
            // Rebuilds from QYPetData's pet list. For example, when upgrading spirit 12, a quality
            // 5 pet holding spirit 12 is left out, while one with no spirit or another spirit is
            // kept; pets of other qualities, or pets that AllowShowInList rejects, never appear.
            spiritUpgradePetList.Clear();
            List<PetDto> list = QYPetData.Instance.PetList;
            for (int i = 0; i < list.Count; i++)
            {
                PetDto dto = list[i];
                PetCfg temp = CfgManager.GetConfigById<PetCfg>(dto.cfg_id);
                if (temp.Quality == 5 && data.AllowShowInList(dto))
                {
                    if (dto.pet_spirit == null || petSpiritDto.id != dto.pet_spirit.id)
                    {
                        spiritUpgradePetList.Add(dto);
                    }
                }
            }
            data.SortPetListBySpiritHobby(spiritUpgradePetList, petSpiritCfg.PreferPetType, sortByDescending);
        }

        private void UpdateSpiritUpgradePetList()
        {
            if (first)
            {
                // The delegate must be set before Init, so the cells created by Init are filled
                // through OnItemChange.
                m_GridLoop.SetDelegate(OnItemChange);
                m_GridLoop.Init(spiritUpgradePetList.Count, CREATE_GRID_LOOP_COUNT, Prefab_PetListItem);
                first = false;
            }
            else
            {
                m_GridLoop.UpdateDataSource(spiritUpgradePetList.Count);
            }
            petCount.text = spiritUpgradePetList.Count.ToString();
        }

        private void OnItemChange(QGridLoop.CellInfo cellInfo)
        {
            Transform cell = cellInfo.transCell;
            int i = cellInfo.index;

            // Cells past the end of the list are hidden; for example, with 3 pets, the cells at
            // index 3 and above are hidden.
            if (i >= spiritUpgradePetList.Count)
            {
                cell.gameObject.SetActive(false);
                return;
            }
            PetDto dto = spiritUpgradePetList[i];
            SetItemState(cellInfo, dto, i);
        }

        private void SetItemState(QGridLoop.CellInfo cellInfo, PetDto dto, int index)
        {
            // Child references are looked up once per cell and cached in cellInfo.param as a
            // ListCell.
            if (cellInfo.param == null)
            {
                SetCellParam(cellInfo);
            }
            if (cellInfo.param != null)
            {
                ListCell cell = cellInfo.param as ListCell;
                Transform tmpItemTrans = cellInfo.transCell;

                // The Eat button is renamed to the list index, which OnClick_BtnEat parses back;
                // for example, the pet at index 4 gets an Eat button named "4".
                cell.eat.name = index.ToString();
                cell.bind.gameObject.SetActive(dto.bound);
                // The icon takes its cell's name, and OnClick_BtnPetInfoTips parses its parent's
                // name, which is that same cell's name, as an index into spiritUpgradePetList.
                cell.BtnIcon.name = tmpItemTrans.name;
                UIEventListener.Get(cell.BtnIcon.gameObject).onClick = OnClick_BtnPetInfoTips;
                UIEventListener.Get(cell.eat.gameObject).onClick = OnClick_BtnEat;

                PetCfg pet = CfgManager.GetConfigById<PetCfg>(dto.cfg_id);

                QCommon.SetCommonPetSprite(cell.icon, pet);
                cell.lblName.text = QLanguage.GetLang(LangConfig.PETDESC_NAME, pet.PetDescId);
                data.SetPetNameLabelByBasicQualification(cell.lblName, pet.BasicQualification, DefaultColor);
                cell.qulification.text = data.GetStandardQualificationString(dto);
                cell.variety.text = data.GetPetVarietyString(pet);
                // The element sprite name is built from the config type; for example, Type 3 gives
                // "ele_icon03".
                cell.type.spriteName = "ele_icon0" + pet.Type;

                // A locked pet has its Eat button disabled and the Locked label shown.
                bool locked = data.IsPetLocked(dto.protection_status);
                QCommon.SetBtnEnabled(cell.eat, !locked);
                cell.locked.gameObject.SetActive(locked);
            }
        }

        /// <summary>
        /// Cached child references for one grid cell; icon and BtnIcon both point to the Icon node.
        /// </summary>
        private class ListCell
        {
            public Transform icon;
            public UILabel lblName;
            public UILabel qulification;
            public UILabel variety;
            public UISprite type;
            public Transform eat;
            public UISprite bind;
            public Transform locked;
            public Transform BtnIcon;
        }

        private void SetCellParam(QGridLoop.CellInfo cellInfo)
        {
            Transform mCell = cellInfo.transCell;
            ListCell cell = new ListCell();
            cell.icon = mCell.Find("Icon");
            cell.lblName = mCell.Find("Name").GetComponent<UILabel>();
            cell.qulification = mCell.Find("QualificationLevel/Value").GetComponent<UILabel>();
            cell.variety = mCell.Find("Variety/Value").GetComponent<UILabel>();
            cell.type = mCell.Find("Type").GetComponent<UISprite>();
            cell.eat = mCell.Find("Eat");
            cell.bind = cell.icon.transform.Find("Bind").GetComponent<UISprite>();
            cell.locked = mCell.Find("Locked");
            cell.BtnIcon = mCell.Find("Icon");
            cellInfo.param = cell;
        }
        #endregion

        #region ui callback
        private void OnClick_BtnEat(GameObject obj)
        {
            // Closes any open pet tips, then records the chosen index and pet in data.m_CostPet
            // before the checks, so the confirm callbacks can use them.
            m_PetInfoTipsUIController.CloseTipsUi();
            eat_index = int.Parse(obj.name);
            data.m_CostPet = spiritUpgradePetList[eat_index];
            // Locked pets are rejected here as well as by the disabled button, with a tip and no
            // popup.
            if (data.IsPetLocked(data.m_CostPet.protection_status))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Pet_Is_Locked"));
                return;
            }
            // When the spirit's potential has reached its config's MaxPotential, only a tip is
            // shown and nothing is consumed.
            if (petSpiritDto.potential >= petSpiritCfg.MaxPotential)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Pet_Spirit_Upgrade_Max"));
            }
            else
            {
                string msg = QLanguage.GetLangCustom("Pet_Spirit_Upgrade_Eat_Confirm");
                List<string> btnNameList;
                List<QCommonPopupUIController.Callback> btnCallbackList;
                // The buttons and callbacks are paired by position: Cancel has no callback, and OK
                // runs Callback_ConfirmEat.
                btnNameList = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") };
                btnCallbackList = new List<QCommonPopupUIController.Callback> { null, Callback_ConfirmEat };

                QCommon.CreateCommonPopup(msg, btnNameList, btnCallbackList, 0, null, null);
            }
        }

        private void Callback_ConfirmEat()
        {
            // The tips flag is reset before ConfirmConsumePet, which calls Callback_RequestLevelup
            // when the consumption is confirmed.
            data.ResetTipsFlag();
            data.ConfirmConsumePet(data.m_CostPet, null, Callback_RequestLevelup);
        }

        private void Callback_RequestLevelup()
        {
            // The spirit being upgraded is stored in data before the request, and the pet id is
            // read from the list at the saved eat_index.
            data.m_UpgradeSpiritDto = petSpiritDto;
            int petId = spiritUpgradePetList[eat_index].pet_id;
            data.RequestLevelUpPetSpirit(petId, petSpiritDto.id);
        }

        private void OnClick_BtnPetInfoTips(GameObject obj)
        {
            // The tips panel is shown, and the chosen pet is sent through EVENT_PET_UPDATE_INFO to
            // fill it.
            m_PetInfoTipsUIController.gameObject.SetActive(true);
            int it = int.Parse(obj.transform.parent.name);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_PET_UPDATE_INFO, spiritUpgradePetList[it]);
        }

        private void OnClick_BtnGetPet(GameObject obj)
        {
            // Opens the shared get-item window for pets, created in PreInit on BtnGetPet.
            getPetUIController.DisplayUI();
        }

        private void OnClickBtnHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(140501);
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            // Removes this window by its UI name.
            QUIManager.Instance.RemoveUIByName("UI_PetSpiritUpgrade");
        }
        #endregion
    }
}
