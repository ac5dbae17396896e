/*
 * Drives the pet list screen: a scrolling grid of the player's pets that reuses its cells, a
 * detail panel on the left, two sort buttons, and buttons that open the formation, compose and
 * pokedex screens. PreInit caches QPetData and looks up every widget, so it must run before
 * PostInit, which reads the unlock flags, fills the grid and restores the sort buttons from the
 * stored sort type. The pets live in QYPetData.Instance.PetList, which QPetData.SortAllPet
 * re-sorts; grid cells map to list positions by index, and the selection is kept as
 * data.SelectedPet.index. Event-center events refresh the list, a name or a lock icon, and
 * ShowPetInfo is sent whenever the shown pet changes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Linq;

namespace MELVERIX
{

    public class QPetUIController : QBaseController
    {
        /// <summary>
        /// Runs InitUI here because PostInit, the handlers and UpdatePetList all use the widget
        /// fields it fills.
        /// </summary>
        protected override void PreInit()
        {
            data = QPetData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
            // The three unlock flags are read once here, so a function unlocked while the screen
            // is open only takes effect the next time it opens.
            UnlockFormation = QTaskDataNew.IsFunctionUnlock((int)QFuncDef.Formation, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            UnlockCompose = QTaskDataNew.IsFunctionUnlock((int)QFuncDef.PetCompose, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            UnlockPokedex = QTaskDataNew.IsFunctionUnlock((int)QFuncDef.Pokedex, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            BtnCompose.isEnabled = UnlockCompose;
            BtnPokedex.isEnabled = UnlockPokedex;
            // The list must be filled before the sort buttons are set, because UpdatePetList is
            // the first caller of the grid's Init.
            UpdatePetList();

            SetCurrentSortType();
            UpdateSortBtnsStatus();

            // Both checks are needed: a pet must exist and a selection must be stored before the
            // selected index can be used to pick the pet to show.
            if (QYPetData.Instance.PetList.Count > 0 && data.SelectedPet != null)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.ShowPetInfo, QYPetData.Instance.PetList[data.SelectedPet.index]);
            }


        }

        void OnClickBtnHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(140101);
        }
        /// <summary>
        /// SORT_PET and UpdatePetList share one handler, so a sort event also rebuilds the list and
        /// can pass a scroll index.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter inst = QEventCenter.Instance;
            inst.RegisterEvent(EGameEvent.UpdatePetList, UpdatePetList_Handler);
            inst.RegisterEvent(EGameEvent.SORT_PET, UpdatePetList_Handler);
            inst.RegisterEvent(EGameEvent.PET_NAME, UpdatePetName_Handler);
            inst.RegisterEvent(EGameEvent.PET_PROCECTION_STATUS, UpdatePetLock_Handler);
        }
        /// <summary>
        /// Must remove the same four handler pairs that RegisterEvent adds; otherwise the event
        /// center would keep calling into a closed screen.
        /// </summary>
        protected override void UnregisterEvent()
        {
            QEventCenter inst = QEventCenter.Instance;
            inst.UnregisterEvent(EGameEvent.UpdatePetList, UpdatePetList_Handler);
            inst.UnregisterEvent(EGameEvent.SORT_PET, UpdatePetList_Handler);
            inst.UnregisterEvent(EGameEvent.PET_NAME, UpdatePetName_Handler);
            inst.UnregisterEvent(EGameEvent.PET_PROCECTION_STATUS, UpdatePetLock_Handler);
        }


        /// <summary>
        /// Sends ShowPetInfo again when the UI is woken, under the same guard as PostInit, so the
        /// detail panel shows the stored selection.
        /// </summary>
        protected override void DoAwakeUI()
        {
            if (QYPetData.Instance.PetList.Count > 0 && data.SelectedPet != null)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.ShowPetInfo, QYPetData.Instance.PetList[data.SelectedPet.index]);
            }
        }

        /// <summary>
        /// Number of cells passed to QGridLoop.Init, used for the grid's fixed pool of cells.
        /// </summary>
        private const int CREATE_GRID_LOOP_COUNT = 8;
        private GameObject BtnClose = null;

        private UIImageButton BtnFormation = null;
        private UIImageButton BtnCompose = null;
        private UIImageButton BtnPokedex = null;
        private Transform left = null;
        private Transform right = null;
        private Transform LeftNoPet = null;
        private UILabel labelCount = null;
        private QGridLoop m_GridLoop = null;
        /// <summary>
        /// Name label colour read from the template cell; SetPetNameLabelByBasicQualification gets
        /// it as its default.
        /// </summary>
        private Color DefaultColor;

        /// <summary>
        /// The two direction flags are kept separately, so each sort button remembers its own
        /// direction while the other one is active.
        /// </summary>
        private bool sortTypeQualificationDescending;
        private bool sortTypeQualityDescending;
        private Transform BtnSortQualification = null;
        private Transform BtnSortQuality = null;
        private Transform SortArrowQualification = null;
        private Transform SortArrowQuality = null;
        private UISprite SortBtnSpriteQualification = null;
        private UISprite SortBtnSpriteQuality = null;
        private UISprite SortArrowSpriteQualification = null;
        private UISprite SortArrowSpriteQuality = null;

        private bool UnlockFormation;
        private bool UnlockCompose;
        private bool UnlockPokedex;

        private QPetData data;
        private QPetInfoTipsUIController m_PetInfoTipsCtrler;
        private Transform SelectedItem;
        private Transform SelectedLight;
        private Transform prefabPetInfoListItem;
        private Transform mBtnHelp_1;
        /// <summary>
        /// Which sort button is active; SetCurrentSortType derives it from
        /// data.m_SortCurrentTypePetInfoList.
        /// </summary>
        private SelectSortType CurrentSelectSortType;
        /// <summary>
        /// True until the first UpdatePetList call, which sets up the grid; later calls only change
        /// its item count.
        /// </summary>
        private bool start = true;

        /// <summary>
        /// Looks up every widget under Root/Panel by path, hooks the click handlers and fills the
        /// static labels from QLanguage; any missing path throws here.
        /// </summary>
        private void InitUI()
        {
            Transform heroPanelTrans = transform.Find("Root/Panel");

            BtnClose = heroPanelTrans.Find("BtnClose").gameObject;
            UIEventListener.Get(BtnClose).onClick = OnClick_BtnClose;

            mBtnHelp_1 = heroPanelTrans.Find("BtnHelp_1");
            UIEventListener.Get(mBtnHelp_1.gameObject).onClick = OnClickBtnHelp;

            labelCount = heroPanelTrans.Find("Count/Label").GetComponent<UILabel>();
            Transform btns = heroPanelTrans.Find("Btns");
            BtnFormation = btns.Find("BtnFormation").GetComponent<UIImageButton>();
            UIEventListener.Get(BtnFormation.gameObject).onClick = OnClick_BtnFormation;
            BtnCompose = btns.Find("BtnCompose").GetComponent<UIImageButton>();
            UIEventListener.Get(BtnCompose.gameObject).onClick = OnClick_BtnCompose;
            BtnPokedex = btns.Find("BtnPokedex").GetComponent<UIImageButton>();
            UIEventListener.Get(BtnPokedex.gameObject).onClick = OnClick_BtnPokedex;

            left = heroPanelTrans.Find("Left");
            // The detail panel controller is created on the Left node, which UpdatePetList later
            // hides when there are no pets.
            m_PetInfoTipsCtrler = QUIManager.Instance.CreatePetInfoTipsUiController(left.Find("PetInfoTips"), true);
            m_PetInfoTipsCtrler.IsShowFashion = true;
            m_PetInfoTipsCtrler.gameObject.SetActive(true);
            LeftNoPet = heroPanelTrans.Find("LeftNoPet");

            right = heroPanelTrans.Find("Right");
            Transform grid = right.Find("List/Grid");
            SelectedLight = grid.Find("SelectedLight");
            SelectedLight.gameObject.SetActive(false);
            m_GridLoop = grid.GetComponent<QGridLoop>();
            // The template row is labelled and then hidden; the grid copies it, so the copies
            // start with these texts.
            prefabPetInfoListItem = grid.Find("TemplateItem");
            UILabel qualificationLabel = prefabPetInfoListItem.Find("Qualification").GetComponent<UILabel>();
            qualificationLabel.text = QLanguage.GetLangCustom("Pet_Growup");

            UILabel skillBookLabel = prefabPetInfoListItem.Find("SkillBook").GetComponent<UILabel>();
            skillBookLabel.text = QLanguage.GetLangCustom("SkillBook_Name");

            DefaultColor = prefabPetInfoListItem.Find("Name").GetComponent<UILabel>().color;

            prefabPetInfoListItem.gameObject.SetActive(false);


            BtnSortQualification = right.Find("BtnSortQualification");
            UIEventListener.Get(BtnSortQualification.gameObject).onClick = OnClick_BtnSortQualification;
            BtnSortQuality = right.Find("BtnSortQuality");
            UIEventListener.Get(BtnSortQuality.gameObject).onClick = OnClick_BtnSortQuality;
            SortArrowQualification = BtnSortQualification.Find("Arrow");
            SortArrowQuality = BtnSortQuality.Find("Arrow");
            SortBtnSpriteQualification = BtnSortQualification.GetComponent<UISprite>();
            SortBtnSpriteQuality = BtnSortQuality.GetComponent<UISprite>();
            SortArrowSpriteQualification = SortArrowQualification.GetComponent<UISprite>();
            SortArrowSpriteQuality = SortArrowQuality.GetComponent<UISprite>();

            UILabel labelTitle = heroPanelTrans.Find("LabelTitle").GetComponent<UILabel>();
            labelTitle.text = QLanguage.GetLangCustom("Petinfo_Pettitle");

            UILabel lblNoPet = LeftNoPet.Find("Label").GetComponent<UILabel>();
            lblNoPet.text = QLanguage.GetLangCustom("Pet_NoPetTips");

            UILabel lblSortBtnQualification = BtnSortQualification.Find("Label").GetComponent<UILabel>();
            lblSortBtnQualification.text = QLanguage.GetLangCustom("Pet_Growup");

            UILabel lblSortBtnQuality = BtnSortQuality.Find("Label").GetComponent<UILabel>();
            lblSortBtnQuality.text = QLanguage.GetLangCustom("Pet_Quality");

            UILabel lblBtnFormation = BtnFormation.transform.Find("Animation/Label").GetComponent<UILabel>();
            lblBtnFormation.text = QLanguage.GetLangWithSpace("Formation_Title", 2);

            UILabel lblBtnCompose = BtnCompose.transform.Find("Animation/Label").GetComponent<UILabel>();
            lblBtnCompose.text = QLanguage.GetLangCustom("Pet_Compose");
            UILabel lblBtnPokedex = BtnPokedex.transform.Find("Animation/Label").GetComponent<UILabel>();
            lblBtnPokedex.text = QLanguage.GetLangCustom("Pet_Pokedex");
        }

        /// <summary>
        /// A first click on an inactive sort button only makes it active and swaps the button
        /// sprites, without re-sorting; each later click flips the direction, re-sorts, updates the
        /// arrow and scrolls back to the top.
        /// </summary>
        private void OnClick_BtnSortQualification(GameObject obj)
        {
            if (CurrentSelectSortType == SelectSortType.Qualification)
            {
                sortTypeQualificationDescending = !sortTypeQualificationDescending;
                // Example: when the active direction was descending, the flag becomes false and
                // the stored type becomes SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING.
                data.m_SortCurrentTypePetInfoList = sortTypeQualificationDescending ? QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING : QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING;
                SortPetList();
                UpdateSortBtnsStatus();
                m_GridLoop.SetScrollPosition(0);
            }
            else
            {
                SortBtnSpriteQualification.spriteName = "btn_39";
                SortBtnSpriteQuality.spriteName = "btn_38";
                CurrentSelectSortType = SelectSortType.Qualification;
            }
        }

        /// <summary>
        /// Same two-step behaviour as the qualification button, for the quality sort types.
        /// </summary>
        private void OnClick_BtnSortQuality(GameObject obj)
        {
            if (CurrentSelectSortType == SelectSortType.Quality)
            {
                sortTypeQualityDescending = !sortTypeQualityDescending;
                data.m_SortCurrentTypePetInfoList = sortTypeQualityDescending ? QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING : QPetData.SortType.SORT_TYPE_QUALITY_ASCENDING;
                SortPetList();
                UpdateSortBtnsStatus();
                m_GridLoop.SetScrollPosition(0);
            }
            else
            {
                SortBtnSpriteQualification.spriteName = "btn_38";
                SortBtnSpriteQuality.spriteName = "btn_39";
                CurrentSelectSortType = SelectSortType.Quality;
            }
        }

        /// <summary>
        /// Only the arrow of the active button is turned: no rotation for descending, (0,180,180)
        /// for ascending; the other arrow keeps its last rotation.
        /// </summary>
        private void UpdateSortBtnsStatus()
        {
            if (CurrentSelectSortType == SelectSortType.Quality)
            {
                if (data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING)
                {
                    SortArrowQuality.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                }
                else
                {
                    SortArrowQuality.localRotation = Quaternion.Euler(new Vector3(0, 180, 180));
                }
            }
            else
            {
                if (data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING)
                {
                    SortArrowQualification.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                }
                else
                {
                    SortArrowQualification.localRotation = Quaternion.Euler(new Vector3(0, 180, 180));
                }
            }
        }

        /// <summary>
        /// SetCurrentSortType runs first so the button state matches the stored type before the
        /// list is rebuilt.
        /// </summary>
        private void SortPetList()
        {
            SetCurrentSortType();
            UpdatePetList();
        }

        /// <summary>
        /// Restores the button sprites, the active type and that type's direction flag from the
        /// stored sort type; any type other than the two quality values is treated as a
        /// qualification sort.
        /// </summary>
        private void SetCurrentSortType()
        {
            if (data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING || data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_ASCENDING)
            {
                SortBtnSpriteQualification.spriteName = "btn_38";
                SortBtnSpriteQuality.spriteName = "btn_39";
                SortArrowSpriteQualification.spriteName = "arrow1";
                SortArrowSpriteQuality.spriteName = "arrow2";
                CurrentSelectSortType = SelectSortType.Quality;
                sortTypeQualityDescending = data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING;
            }
            else
            {
                SortBtnSpriteQualification.spriteName = "btn_39";
                SortBtnSpriteQuality.spriteName = "btn_38";
                SortArrowSpriteQualification.spriteName = "arrow2";
                SortArrowSpriteQuality.spriteName = "arrow1";
                CurrentSelectSortType = SelectSortType.Qualification;
                sortTypeQualificationDescending = data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING;
            }
        }

        /// <summary>
        /// A non-null param must be a boxed int and is used as the position to scroll the grid to
        /// after the refresh.
        /// </summary>
        private void UpdatePetList_Handler(object param)
        {
            UpdatePetList();

            if (param != null)
            {
                int index = (int)param;
                m_GridLoop.SetScrollPosition(index);
            }
        }

        /// <summary>
        /// Sorts the shared pet list in place with the stored sort type, then updates the count
        /// label, the has-pet panels, the button states and the grid size; a null list leaves
        /// everything as it was.
        /// </summary>
        private void UpdatePetList()
        {
            data.SortAllPet(data.m_SortCurrentTypePetInfoList);
            List<PetDto> allPet = QYPetData.Instance.PetList;
            if (null != allPet)
            {

                // Example: 12 pets show as "12/" followed by QPetData.PET_NUM_MAX.
                labelCount.text = allPet.Count + "/" + QPetData.PET_NUM_MAX;
                bool hasPet = allPet.Count > 0;
                left.gameObject.SetActive(hasPet);
                LeftNoPet.gameObject.SetActive(!hasPet);
                // Formation and compose need both a pet and their unlock; pokedex only needs its
                // unlock, which PostInit sets.
                BtnFormation.isEnabled = hasPet && UnlockFormation;
                BtnCompose.isEnabled = hasPet && UnlockCompose;
                if (start)
                {
                    m_GridLoop.SetDelegate(OnItemChange, null);
                    m_GridLoop.Init(allPet.Count, CREATE_GRID_LOOP_COUNT, prefabPetInfoListItem);
                    start = false;
                }
                else
                {
                    m_GridLoop.UpdateDataSource(allPet.Count);
                }
                if (hasPet)
                {
                    // Relies on data.SelectedPet being set and its index being inside the list
                    // after sorting.
                    QEventCenter.Instance.SendEvent(EGameEvent.ShowPetInfo, allPet[data.SelectedPet.index]);
                    SetSelectedItemLight();
                }
            }
        }
        /// <summary>
        /// Called by the grid whenever a cell is bound to a list index; indexes past the end of the
        /// list hide the cell instead of filling it.
        /// </summary>
        void OnItemChange(QGridLoop.CellInfo cellInfo)
        {
            Transform transCell = cellInfo.transCell;
            int index = cellInfo.index;
            List<PetDto> allPet = QYPetData.Instance.PetList;
            if (index >= allPet.Count)
            {
                transCell.gameObject.SetActive(false);
                return;
            }
            PetDto dto = allPet[index];
            SetItemState(cellInfo, dto, index);
            UIEventListener.Get(transCell.gameObject).onClick = OnClick_Item;
        }

        /// <summary>
        /// The ListCell with the cell's widget lookups is built on the cell's first use and kept in
        /// cellInfo.param, so reused cells skip the Find calls.
        /// </summary>
        private void SetItemState(QGridLoop.CellInfo cellInfo, PetDto dto, int index)
        {
            if (null == cellInfo.param)
            {
                SetCellParam(cellInfo);
            }
            if (null != cellInfo.param)
            {

                ListCell lCell = (ListCell)cellInfo.param;
                PetCfg cfg = CfgManager.GetConfigById<PetCfg>(dto.cfg_id, false);
                lCell.lblName.text = QCommon.GetPetName(dto);
                data.SetPetNameLabelByBasicQualification(lCell.lblName, cfg.BasicQualification, DefaultColor);
                lCell.lblQualification.text = data.GetStandardQualificationString(dto);
                // The skill book count is shown against a fixed 8, e.g. 3 books show as "3/8".
                lCell.lblSkillBook.text = dto.skill_books.Count + "/" + 8;
                bool isFrontPet = data.IsPetFront(dto);
                lCell.imgBg.spriteName = isFrontPet ? "bg_15" : "bg_16";
                lCell.transFront.gameObject.SetActive(isFrontPet);
                lCell.transLock.gameObject.SetActive(data.IsPetLocked(dto.protection_status) );
                lCell.imgBind.gameObject.SetActive(dto.bound);
                QCommon.SetCommonPetSprite(lCell.imgIcon, cfg, true);
                // Example: a config Type of 3 gives the sprite name "ele_icon03".
                lCell.imgType.spriteName = "ele_icon0" + cfg.Type;
                lCell.transState.gameObject.SetActive(false);

                // If the selected pet's cell is in use, only that cell takes the highlight; if it
                // has scrolled out of the used cells, the highlight is hidden.
                if (m_GridLoop.GetUsedCellList().ContainsKey(data.SelectedPet.index))
                {
                    if (index == data.SelectedPet.index)
                    {
                        SetSelectedItemLight(cellInfo.transCell);
                    }
                }
                else
                {
                    SetSelectedItemLight(null);
                }
            }
        }

        /// <summary>
        /// Caches the cell's child widgets by path; the paths must match the template item's
        /// hierarchy.
        /// </summary>
        private void SetCellParam(QGridLoop.CellInfo cellInfo)
        {
            Transform transCell = cellInfo.transCell;

            ListCell lCell = new ListCell();
            Transform imgIcon = transCell.Find("Icon");
            lCell.imgIcon = imgIcon;
            lCell.lblName = transCell.Find("Name").GetComponent<UILabel>();
            lCell.lblQualification = transCell.Find("Qualification/Count").GetComponent<UILabel>();
            lCell.lblSkillBook = transCell.Find("SkillBook/Count").GetComponent<UILabel>();
            lCell.imgType = transCell.Find("Type").GetComponent<UISprite>();
            lCell.imgBind = imgIcon.Find("Bind").GetComponent<UISprite>();
            lCell.transFront = transCell.Find("Front");
            lCell.transLock = transCell.Find("Lock");
            lCell.transState = transCell.Find("State");
            lCell.imgBg = transCell.Find("Bg").GetComponent<UISprite>();

            cellInfo.param = lCell;
        }
        /// <summary>
        /// The list index is read from the end of the clicked cell's name with
        /// QCommon.GetIntFromStringEnding, so cell names must end in their index.
        /// </summary>
        private void OnClick_Item(GameObject obj)
        {
            if (null == obj) { return; }

            List<PetDto> allPet = QYPetData.Instance.PetList;
            int index = QCommon.GetIntFromStringEnding(obj.name);
            // Both the index and the PetDto are stored so that the pokedex button and the event
            // handlers can read the selection later.
            data.SelectedPet.index = index;
            data.SelectedPet.petDto = allPet[index];

            //Remove the selected state
            QGridLoop.CellInfo cellInfo = m_GridLoop.GetUsedCell(index);
            if (null != cellInfo)
            {
                ListCell lCell = (ListCell)cellInfo.param;
                lCell.transState.gameObject.SetActive(false);
                RemoveState(((ListCell)cellInfo.param).transState);
            }

            //Set the selected state
            SelectedItem = obj.transform;


            SetSelectedItemLight(SelectedItem);
            QEventCenter.Instance.SendEvent(EGameEvent.ShowPetInfo, allPet[index]);
            PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(data.SelectedPet.petDto.cfg_id, false);
            if (petCfg != null)
            {
                QSoundManager.Instance.PlayPetSfx(petCfg.PetDescId);
            }
        }

        /// <summary>
        /// Moves the shared highlight under the given cell at offset (18,2,0), or hides it when the
        /// cell is null.
        /// </summary>
        private void SetSelectedItemLight(Transform parent)
        {
            if (null != SelectedLight)
            {
                if (null != parent)
                {
                    SelectedLight.parent = parent;
                    SelectedLight.LocalNormalize();
                    SelectedLight.localPosition = new Vector3(18, 2, 0);
                    // Turning the object off and then on makes Unity run its disable and enable
                    // steps again even if it was already active.
                    SelectedLight.gameObject.SetActive(false);
                    SelectedLight.gameObject.SetActive(true);
                }
                else
                {
                    SelectedLight.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Finds the used cell bound to the selected index and moves the highlight onto it; when
        /// none matches, the highlight stays where it was.
        /// </summary>
        private void SetSelectedItemLight()
        {
            if (null != SelectedLight)
            {
                SortedList<int, QGridLoop.CellInfo> cellInfoList = m_GridLoop.GetUsedCellList();
                // Keys are looked up as 0 to Count−1 instead of being enumerated, so a used cell
                // whose key is Count or larger is never visited.
                for (int i = 0; i < cellInfoList.Count; i++)
                {
                    if (cellInfoList.ContainsKey(i))
                    {
                        QGridLoop.CellInfo cellInfo = cellInfoList[i];
                        if (cellInfo.index == data.SelectedPet.index)
                        {
                            SelectedLight.parent = cellInfo.transCell;
                            SelectedItem = cellInfo.transCell;
                            SelectedLight.LocalNormalize();
                            SelectedLight.localPosition = new Vector3(18, 2, 0);
                            SelectedLight.gameObject.SetActive(false);
                            SelectedLight.gameObject.SetActive(true);
                            break;
                        }
                    }
                }
            }
        }


        private void RemoveState(Transform state)
        {
            state.gameObject.SetActive(false);
        }

        private void OnClick_BtnCompose(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_PetCompose");
        }

        /// <summary>
        /// Closes this screen before opening the formation screen; compose and pokedex open with
        /// this screen left open.
        /// </summary>
        private void OnClick_BtnFormation(GameObject obj)
        {
            CloseUi();
            QUIManager.Instance.CreateUI("UI_Formation");
        }
        /// <summary>
        /// Opens the pokedex and then sends PokedexChange with the pokedex entry of the selected
        /// pet, or 0 when there is no selection or no matching entry.
        /// </summary>
        private void OnClick_BtnPokedex(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_Pokedex");
            int currentId = 0;
            if (data.SelectedPet != null && data.SelectedPet.petDto != null)
            {
                currentId = InPokedex(data.SelectedPet.petDto.cfg_id);
            }
            QEventCenter.Instance.SendEvent(EGameEvent.PokedexChange, currentId);

        }

        /// <summary>
        /// Linear scan for the first PokedexCfg whose inclusive range MinPetId..MaxPetId holds the
        /// pet's config id; e.g. a range of 100..199 matches id 150 and returns that config's Id.
        /// </summary>
        private int InPokedex(int petCfgId)
        {
            IList<CfgBase> allPetPokedex = CfgManager.GetConfig<PokedexCfg>();
            for (int i = 0; i < allPetPokedex.Count; i++)
            {
                PokedexCfg cfg = (PokedexCfg)allPetPokedex[i];
                if (petCfgId >= cfg.MinPetId && petCfgId <= cfg.MaxPetId)
                {
                    return cfg.Id;
                }
            }
            return 0;
        }

        /// <summary>
        /// Copies the name typed in the detail panel onto the selected pet's cell; nothing changes
        /// if that cell is not in use.
        /// </summary>
        void UpdatePetName_Handler(object obj)
        {
            QGridLoop.CellInfo cellInfo = m_GridLoop.GetUsedCell(data.SelectedPet.index);
            if (null != cellInfo)
            {
                UILabel lb = cellInfo.transCell.Find("Name").GetComponent<UILabel>();
                lb.text = m_PetInfoTipsCtrler.GetPetInputName();
            }
        }


        /// <summary>
        /// The event argument must be a boxed int holding a PetProtectionStatus value; it sets the
        /// lock icon of the selected pet's cell.
        /// </summary>
        void UpdatePetLock_Handler(object obj)
        {
            QGridLoop.CellInfo cellInfo = m_GridLoop.GetUsedCell(data.SelectedPet.index);
            if (null != cellInfo)
            {
                PetProtectionStatus status = (PetProtectionStatus)(int)obj;
                Transform trLock = cellInfo.transCell.Find("Lock");
                trLock.gameObject.SetActive(data.IsPetLocked(status));
            }
        }

        void OnClick_BtnClose(GameObject obj)
        {
            CloseUi();
        }

        private enum SelectSortType
        {
            Qualification,
            Quality
        }
        /// <summary>
        /// Closing removes the UI named "UI_PetInfo".
        /// </summary>
        private void CloseUi()
        {
            QUIManager.Instance.RemoveUIByName("UI_PetInfo");
        }
        /// <summary>
        /// Cached child widgets of one grid cell, stored in the cell's param by SetCellParam.
        /// </summary>
        private class ListCell
        {
            public UILabel lblName;
            public UILabel lblQualification;
            public UILabel lblSkillBook;
            public Transform imgIcon;
            public UISprite imgBg;
            public Transform transState;
            public UISprite imgType;
            public UISprite imgBind;
            public Transform transFront;
            public Transform transLock;
        }

    }

}
