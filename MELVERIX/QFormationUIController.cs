/*
 * Drives the formation screen's scrolling pet list, its row highlight and its two sort buttons.
 * PreInit caches the QPetData singleton and wires every widget, click handler and localized label.
 * PostInit then sets the sort-button sprites from the sort type stored in
 * data.m_SortCurrentTypePetInfoList and builds the list through QGridLoop, whose cells are filled
 * by OnItemChange from QYPetData.Instance.ExceptSlimeAPetList. Clicking a row moves the highlight
 * and raises ON_SELECT_PET_IN_FORMATION. Dragging the icon of an unplaced pet raises
 * ON_CLICK_PET_INFO and dims the row until ON_PET_RELEASE_DONE restores it.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QFormationUIController : QBaseController
    {
        /// <summary>
        /// Records which sort button is active; SetCurrentSortType derives it again from the sort
        /// type held by data.
        /// </summary>
        private enum SelectSortType
        {
            Qualification,
            Quality,
        }

        /// <summary>
        /// Cell count passed to QGridLoop.Init; it also caps ItemObjects in OnItemChange, so at
        /// most eight cell objects are tracked.
        /// </summary>
        private const int CREATE_GRID_LOOP_COUNT = 8;

        #region ui members

        private Transform BtnSelectPet;
        private Transform BtnSelectSkill;
        private Transform BtnOK;

        private UILabel LblSelectPet;
        private UILabel LblSelectSkill;
        private UILabel LblTitle;
        private UILabel LblBottom;
        private UILabel labelCount;
        private UIScrollView m_ScrollView;
        private QGridLoop m_GridLoop;
        private Transform prefabPetInfoListItem;

        /// <summary>
        /// Colour of the template's Name label, read before any cell is bound;
        /// SetPetNameLabelByBasicQualification receives it for every row.
        /// </summary>
        private Color DefaultColor;
        
        private SelectSortType CurrentSelectSortType;
        /// <summary>
        /// Direction flags per button; SetCurrentSortType overwrites them from the shared sort
        /// type, so they survive only as long as that field agrees.
        /// </summary>
        private bool sortTypeQualificationDescending = false;
        private bool sortTypeQualityDescending = false;
        
        private Transform BtnSortQualification;
        private Transform BtnSortQuality;
        private Transform SortArrowQualification;
        private Transform SortArrowQuality;
        private UISprite SortBtnSpriteQualification;
        private UISprite SortBtnSpriteQuality;
        private UISprite SortArrowSpriteQualification;
        private UISprite SortArrowSpriteQuality;
        #endregion

        private QPetData data;
        /// <summary>
        /// Cell objects seen by OnItemChange; OnClick_Item searches them by name to move the
        /// highlight.
        /// </summary>
        private List<GameObject> ItemObjects;

        /// <summary>
        /// Index into ExceptSlimeAPetList of the highlighted pet; it starts at 0, so the first pet
        /// is lit until a row is clicked.
        /// </summary>
        private int selectedPetIndex;

        protected override void PreInit()
        {
            data = QPetData.Instance;
            InitUI();
        }

        /// <summary>
        /// SetCurrentSortType writes sprites found by InitUI, so this must run after PreInit.
        /// </summary>
        protected override void PostInit()
        {
            SetCurrentSortType();
            InitPetListView();
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
            // The first event refreshes the cell count; the second undoes the dimming applied
            // while dragging a pet icon.
            QEventCenter.Instance.RegisterEvent(EEvents.ON_FORMATION_INFO_CHANGE, OnUpdataFormationInfo);
            QEventCenter.Instance.RegisterEvent(EEvents.ON_PET_RELEASE_DONE, OnPetReleaseDone_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EEvents.ON_FORMATION_INFO_CHANGE, OnUpdataFormationInfo);
            QEventCenter.Instance.UnregisterEvent(EEvents.ON_PET_RELEASE_DONE, OnPetReleaseDone_Handler);
        }

        private void InitUI()
        {
            // Panel
            Transform panel = transform.Find("Root/Panel");

            BtnOK = panel.Find("BtnClose");
            UIEventListener.Get(BtnOK.gameObject).onClick = OnClick_BtnClose;
            
            BtnSelectPet = panel.Find("FormationInfo/BtnPet");
            UIEventListener.Get(BtnSelectPet.gameObject).onClick = OnClick_BtnSelectPet;
            LblSelectPet = BtnSelectPet.Find("Label").GetComponent<UILabel>();
            
            // The pet button is enabled only when its function is unlocked; the skill button below
            // is gated the same way.
            QCommon.SetBtnEnabled(BtnSelectPet, QTaskDataNew.IsFunctionUnlock((int)EFemaleFunction.Pet));

            BtnSelectSkill = panel.Find("FormationInfo/BtnSkill");
            UIEventListener.Get(BtnSelectSkill.gameObject).onClick = OnClick_BtnSelectSkill;
            QCommon.SetBtnEnabled(BtnSelectSkill, QTaskDataNew.IsFunctionUnlock((int)EFemaleFunction.Tonicity));
            LblSelectSkill = BtnSelectSkill.Find("Label").GetComponent<UILabel>();

            LblTitle = panel.Find("LabelTitle").GetComponent<UILabel>();
            LblBottom = panel.Find("FormationInfo/LabelBottom").GetComponent<UILabel>();

            labelCount = panel.Find("Right/Count/Label").GetComponent<UILabel>();

            m_ScrollView = panel.Find("Right/List").GetComponent<UIScrollView>();
            m_GridLoop = m_ScrollView.transform.Find("Grid").GetComponent<QGridLoop>();
            prefabPetInfoListItem = panel.Find("Right/TemplateItem");
            // The template stays hidden; the grid is initialised with it as the item for every
            // cell.
            prefabPetInfoListItem.gameObject.SetActive(false);
            // Read here, before SetItemState recolours any Name label.
            DefaultColor = prefabPetInfoListItem.Find("Name").GetComponent<UILabel>().color;

            BtnSortQualification = panel.Find("Right/BtnSortQualification");
            UIEventListener.Get(BtnSortQualification.gameObject).onClick = OnClick_BtnSortQualification;

            BtnSortQuality = panel.Find("Right/BtnSortQuality");
            UIEventListener.Get(BtnSortQuality.gameObject).onClick = OnClick_BtnSortQuality;

            SortArrowQualification = BtnSortQualification.Find("Arrow");
            SortArrowQuality = BtnSortQuality.Find("Arrow");

            SortBtnSpriteQualification = BtnSortQualification.GetComponent<UISprite>();
            SortBtnSpriteQuality = BtnSortQuality.GetComponent<UISprite>();

            SortArrowSpriteQualification = SortArrowQualification.GetComponent<UISprite>();
            SortArrowSpriteQuality = SortArrowQuality.GetComponent<UISprite>();
            
            LblSelectPet.text = QLanguage.GetLangWithSpace("Common_Pet", 1);
            LblSelectSkill.text = QLanguage.GetLangWithSpace("Formation_SelectSkill", 1);
            LblTitle.text = QLanguage.GetLangWithSpace("Formation_Title", 2);
            LblBottom.text = QLanguage.GetLangCustom("Formation_Comment");

            // Headings on the template item; SetItemState only rewrites the Count children, so
            // these texts stay.
            UILabel label = BtnSortQualification.Find("Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Growup");
            UILabel label1 = BtnSortQuality.Find("Label").GetComponent<UILabel>();
            label1.text = QLanguage.GetLangCustom("Pet_Quality");
            UILabel label2 = prefabPetInfoListItem.Find("Qualification").GetComponent<UILabel>();
            label2.text = QLanguage.GetLangCustom("Pet_Growup");
            UILabel label3 = prefabPetInfoListItem.Find("SkillBook").GetComponent<UILabel>();
            label3.text = QLanguage.GetLangCustom("SkillBook_Name");
        }

        /// <summary>
        /// Resets alpha on both used and free cells, so no cell keeps the 0.5 alpha set in
        /// OnClick_BtnPetIcon whether or not it is in use.
        /// </summary>
        private void OnPetReleaseDone_Handler(object param)
        {
            SortedList<int, QGridLoop.CellInfo> slist = m_GridLoop.GetUsedCellList();
            foreach (KeyValuePair<int, QGridLoop.CellInfo> kvp in slist)
            {
                UIWidget uiw = kvp.Value.transCell.GetComponent<UIWidget>();
                uiw.alpha = 1.0F;
            }
            List<QGridLoop.CellInfo> elist = m_GridLoop.GetFreeCellList();
            for (int i = 0; i < elist.Count; i++)
            {
                UIWidget uiw = elist[i].transCell.GetComponent<UIWidget>();
                uiw.alpha = 1.0F;
            }
        }

        private void OnUpdataFormationInfo(object param)
        {
            // Only the data-source count is updated here; the counter label and the sort order are
            // left as they were.
            m_GridLoop.UpdateDataSource(QYPetData.Instance.ExceptSlimeAPetList.Count);
        }

        /// <summary>
        /// Sorts with the shared sort type, then reads the list the cells display.
        /// </summary>
        private void InitPetListView()
        {
            data.SortAllPet(data.m_SortCurrentTypePetInfoList);
            List<PetDto> petList = QYPetData.Instance.ExceptSlimeAPetList;
            if (null == petList)
                return;

            // For example, 12 pets gives "12/" followed by PET_NUM_MAX.
            labelCount.text = petList.Count + "/" + QPetData.PET_NUM_MAX;

            // With an empty list only the counter changes; the grid is not initialised again.
            bool show = petList.Count > 0;

            if (show)
            {
                if (null == (ItemObjects))
                {
                    ItemObjects = new List<GameObject>();
                }
                // Emptied because the grid is rebuilt; stale entries would let OnClick_Item match
                // a cell that shows another pet.
                ItemObjects.Clear();

                m_GridLoop.SetDelegate(OnItemChange, null);
                m_GridLoop.Init(petList.Count, CREATE_GRID_LOOP_COUNT, prefabPetInfoListItem);
            }
        }

        /// <summary>
        /// Binds one grid cell to the pet at cellInfo.index. With 8 cells and 5 pets, indices 5 to
        /// 7 are hidden and return early.
        /// </summary>
        private void OnItemChange(QGridLoop.CellInfo cellInfo)
        {
            GameObject gameObject = cellInfo.transCell.gameObject;
            int id = cellInfo.index;

            List<PetDto> petList = QYPetData.Instance.ExceptSlimeAPetList;
            if (id >= petList.Count)
            {
                gameObject.SetActive(false);
                return;
            }
            // Only the first eight bound cells are recorded; the count is checked but not whether
            // the object is already present.
            if (ItemObjects.Count < CREATE_GRID_LOOP_COUNT)
            {
                ItemObjects.Add(gameObject);
            }

            PetDto pet = petList[id];

            SetItemState(gameObject.transform, pet);

            Transform petIcon = gameObject.transform.Find("Icon");
            // The icon reacts to drag, not click, and calls OnClick_BtnPetIcon with the drag
            // delta.
            UIEventListener.Get(petIcon.gameObject).onDrag = OnClick_BtnPetIcon;

            UIEventListener.Get(gameObject).onClick = OnClick_Item;
        }

        //设置宠物项的状态
        private void SetItemState(Transform item, PetDto dto)
        {
            Transform petIcon = item.Find("Icon");
            UILabel lblPetName = item.Find("Name").GetComponent<UILabel>();
            UILabel Qualification = item.Find("Qualification/Count").GetComponent<UILabel>();
            UILabel SkillBook = item.Find("SkillBook/Count").GetComponent<UILabel>();
            UISprite sprBattle = item.Find("State").GetComponent<UISprite>();
            UISprite sprType = item.Find("Type").GetComponent<UISprite>();
            UISprite petBind = petIcon.transform.Find("Bind").GetComponent<UISprite>();
            petBind.gameObject.SetActive(dto.bound);

            // The front state chooses both the background sprite and whether the Front marker
            // shows.
            bool isFront = data.IsPetFront(dto);
            UISprite spr = item.Find("Bg").GetComponent<UISprite>();
            spr.spriteName = (isFront ? "bg_15" : "bg_16");

            Transform front = item.Find("Front");
            front.gameObject.SetActive(isFront);

            Transform lockTransform = item.Find("Lock");
            lockTransform.gameObject.SetActive(data.IsPetLocked(dto.protection_status));

            List<int> petIDList = QYPetData.Instance.OldPetIdList;
            // The State sprite shows only for pets whose pet_id is not in OldPetIdList.
            sprBattle.gameObject.SetActive(!petIDList.Contains(dto.pet_id));

            PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(dto.cfg_id);
            QCommon.SetCommonPetSprite(petIcon, petCfg, true);
            lblPetName.text = QCommon.GetPetName(dto);
            data.SetPetNameLabelByBasicQualification(lblPetName ,petCfg.BasicQualification , DefaultColor);
            Qualification.text = data.GetStandardQualificationString(dto);

            // Skill books out of a fixed 8, e.g. 3 books shows "3/8".
            SkillBook.text = dto.skill_books.Count + "/" + 8;
            // Element icon name built from the type, e.g. Type 2 gives "ele_icon02";
            // MakePixelPerfect then resizes the sprite to that image.
            sprType.spriteName = "ele_icon0" + petCfg.Type;
            sprType.MakePixelPerfect();

            // The row is lit when its pet_id matches the pet at selectedPetIndex, so a rebound
            // cell shows the right highlight after scrolling.
            ChangeItemStatus(item, QYPetData.Instance.ExceptSlimeAPetList[selectedPetIndex].pet_id == dto.pet_id, petCfg.Quality);
        }

        /// <summary>
        /// 改变item的状态
        /// </summary>
        private void ChangeItemStatus(Transform item_trasform, bool b_active, int quality = 0)
        {
            Transform light = item_trasform.Find("Bg/Light");
            light.gameObject.SetActive(b_active);
            if (0 != quality)
            {
                UISprite sprite = light.gameObject.GetComponent<UISprite>();
                if (4 == quality || 5 == quality)
                {
                    sprite.spriteName = "pei_ui_105";
                }
                else
                {
                    sprite.spriteName = "pei_ui_104";
                }
            }
        }

        /// <summary>
        /// Drag handler for a pet icon. The icon's parent name must parse as the list index, e.g. a
        /// cell named "7" reads petList[7]; only pets with a negative formation_slot raise the
        /// event and have their row dimmed.
        /// </summary>
        void OnClick_BtnPetIcon(GameObject obj, Vector2 delta)
        {
            if (null != obj.transform.parent)
            {
                List<PetDto> petList = QYPetData.Instance.ExceptSlimeAPetList;
                int index = int.Parse(obj.transform.parent.name);

                PetDto pet = petList[index];
                
                if (pet.formation_slot < 0)
                {
                    QEventCenter.Instance.SendEvent(EEvents.ON_CLICK_PET_INFO, pet);
                    UIWidget wdg = obj.transform.parent.GetComponent<UIWidget>();
                    wdg.alpha = 0.5F;
                }
            }
        }

        
        /// <summary>
        /// Moves the highlight from the previous row to the clicked one. For example, with pet 2
        /// selected, clicking cell "5" turns cell "2" off, turns cell "5" on and sets
        /// selectedPetIndex to 5. If either cell is not in ItemObjects it is skipped, and
        /// SetItemState sets its highlight when it is bound again.
        /// </summary>
        void OnClick_Item(GameObject obj)
        {
            int lastIndex = selectedPetIndex;
            // The index comes from the trailing digits of the name here, while the loops below
            // parse the whole name.
            int selectedIndex = QCommon.GetIntFromStringEnding(obj.name);
            selectedPetIndex = selectedIndex;
            
            PetCfg cfg = CfgManager.GetConfigById<PetCfg>(QYPetData.Instance.ExceptSlimeAPetList[selectedIndex].cfg_id);

            GameObject lastObj = null;
            for (int i = 0; i < ItemObjects.Count; i++)
            {
                int curIndex = int.Parse(ItemObjects[i].name);
                if (lastIndex == curIndex)
                {
                    lastObj = ItemObjects[i];
                    break;
                }
            }
            if (null != lastObj)
            {
                // Quality 0 only hides the light and leaves its sprite alone.
                ChangeItemStatus(lastObj.transform, false, 0);
            }

            GameObject curObj = null;
            for (int i = 0; i < ItemObjects.Count; i++)
            {
                int curIndex = int.Parse(ItemObjects[i].name);
                if (selectedIndex == curIndex)
                {
                    curObj = ItemObjects[i];
                    break;
                }
            }
            if (null != curObj)
            {
                ChangeItemStatus(curObj.transform, true, cfg.Quality);
            }

            // The selection event is sent only when the clicked object has a parent.
            if (null != obj.transform.parent)
            {
                List<PetDto> petList = QYPetData.Instance.ExceptSlimeAPetList;

                PetDto pet = petList[selectedIndex];

                QEventCenter.Instance.SendEvent(EEvents.ON_SELECT_PET_IN_FORMATION, pet);
            }
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            CloseUi();
        }

        private void CloseUi()
        {
            QUIManager.Instance.RemoveUIByName("UI_Formation");
        }
        
        /// <summary>
        /// The formation screen is removed before the pet info screen opens.
        /// </summary>
        private void OnClick_BtnSelectPet(GameObject obj)
        {
            CloseUi();
            QCommon.OpenUiPetInfo();
        }


        private void OnClick_BtnSelectSkill(GameObject obj)
        {

            // The skill screen opens without closing this one.
            QUIManager.Instance.CreateUI("UI_SkillEquip");
        }

        /// <summary>
        /// On the first click while Quality is active, this only switches the button sprites and
        /// CurrentSelectSortType; the list is not re-sorted. Each later click flips the direction
        /// (false becomes true gives DESCENDING), stores it in data, rebuilds the list and scrolls
        /// to the top.
        /// </summary>
        void OnClick_BtnSortQualification(GameObject obj)
        {
            if (CurrentSelectSortType == SelectSortType.Qualification)
            {
                sortTypeQualificationDescending = !sortTypeQualificationDescending;
                
                data.m_SortCurrentTypePetInfoList = sortTypeQualificationDescending
                    ? QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING
                    : QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_ASCENDING;
                SortPetList();
                UpdateSortBtnsStatus();
                m_GridLoop.SetScrollPosition(0);
            }
            else
            {
                // Only the button backgrounds change here; the arrow sprites keep their earlier
                // images.
                SortBtnSpriteQualification.spriteName = "btn_39";
                SortBtnSpriteQuality.spriteName = "btn_38";
                CurrentSelectSortType = SelectSortType.Qualification;
            }
        }

        /// <summary>
        /// Same two-step behaviour as the qualification button, using the quality sort types.
        /// </summary>
        void OnClick_BtnSortQuality(GameObject obj)
        {
            if (CurrentSelectSortType == SelectSortType.Quality)
            {
                sortTypeQualityDescending = !sortTypeQualityDescending;
                data.m_SortCurrentTypePetInfoList = sortTypeQualityDescending
                    ? QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING
                    : QPetData.SortType.SORT_TYPE_QUALITY_ASCENDING;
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
        /// Re-derives the flags and sprites from the stored sort type, then sorts and rebuilds the
        /// grid.
        /// </summary>
        void SortPetList()
        {
            SetCurrentSortType();
            InitPetListView();
        }
        
        /// <summary>
        /// Rotates only the active button's arrow: no rotation when descending, Euler (0,180,180)
        /// when ascending, which turns the arrow upside down.
        /// </summary>
        void UpdateSortBtnsStatus()
        {
            if (CurrentSelectSortType == SelectSortType.Quality)
            {
                SortArrowQuality.localRotation =
                    Quaternion.Euler(data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING
                        ? new Vector3(0, 0, 0)
                        : new Vector3(0, 180, 180));
            }
            else
            {
                SortArrowQualification.localRotation =
                    Quaternion.Euler(data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_TOTAL_QUALIFICATION_DESCENDING
                        ? new Vector3(0, 0, 0)
                        : new Vector3(0, 180, 180));
            }
        }
 
        /// <summary>
        /// Any sort type other than the two quality values is treated as a qualification sort, so
        /// its flag is true only for TOTAL_QUALIFICATION_DESCENDING.
        /// </summary>
        void SetCurrentSortType()
        {
            if (data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_DESCENDING
                || data.m_SortCurrentTypePetInfoList == QPetData.SortType.SORT_TYPE_QUALITY_ASCENDING)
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
    }
}
