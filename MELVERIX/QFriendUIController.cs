/*
 * Runs the friends panel, with tabs for the friend list, the blacklist and an add section that
 * holds nearby-player and search sub-lists, each drawn in a recycling QGridLoop. PreInit must run
 * first: it caches the shared QFriendData and finds every widget in the hierarchy, and
 * RegisterEvent then wires toggles and buttons to those cached references. PostInit asks for the
 * friend data, and the event handlers re-sort the lists in data.m_DtoList and push their counts
 * into the grids. Tab handlers and click handlers share data.m_ListType as the "current list", so
 * row clicks always index into whichever list was selected last.
 */
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public partial class QFriendUIController : QBaseController
    {
        /// <summary>
        /// Cell count passed to every QGridLoop.Init in ShowList, together with the shared item
        /// prefab.
        /// </summary>
        const int CREATE_GRID_LOOP_COUNT = 8;

        /// <summary>
        /// List ids are keys into data.m_DtoList, m_ScrollView, m_GridLoop and
        /// QFriendData.MAX_COUNT. Tabs 0 and 1 map directly to FRIEND and BLACK, while NEAR and
        /// SEARCH live as sub-tabs inside tab 2.
        /// </summary>
        const int LIST_TYPE_FRIEND = 0;
        const int LIST_TYPE_BLACK = 1;
        const int LIST_TYPE_NEAR = 2;
        const int LIST_TYPE_SEARCH = 3;
        const int TAB_COUNT = 3;
        /// <summary>
        /// Used both as the toggle group passed to UIToggle.GetActiveToggle and as the tab index
        /// whose content is cloned from Content0 in InitUI.
        /// </summary>
        const int TAB_GROUP = 1;
        const int TAB_ADD_COUNT = 2;
        /// <summary>
        /// Used both as the toggle group of the add sub-tabs and as the main tab index that
        /// contains them.
        /// </summary>
        const int TAB_ADD_GROUP = 2;

        Transform m_BtnClose;
        Transform m_BtnSearch;
        UIToggle[] m_AllTabToggles = new UIToggle[TAB_COUNT];
        UILabel[] m_AllTabName = new UILabel[TAB_COUNT];
        /// <summary>
        /// Only filled for tabs 0 and 1; the add tab has no empty-list marker.
        /// </summary>
        Dictionary<int, Transform> m_NoFriend = new Dictionary<int, Transform>();
        /// <summary>
        /// Scroll views and grids are keyed by list id, not by tab index, so NEAR and SEARCH get
        /// their own entries via TransIndexToAddType.
        /// </summary>
        Dictionary<int, UIScrollView> m_ScrollView = new Dictionary<int, UIScrollView>();
        Dictionary<int, QGridLoop> m_GridLoop = new Dictionary<int, QGridLoop>();
        Transform m_ItemPrefab;

        /// <summary>
        /// Indexed by the profession's last digit minus one in UpdateItemInfo, so that digit must
        /// be 1 to 4.
        /// </summary>
        static string[] ProfessionNameOnline = { "Friend_UI_207", "Friend_UI_205", "Friend_UI_204", "Friend_UI_206" };
        static string[] ProfessionNameOffline = { "Friend_UI_211", "Friend_UI_209", "Friend_UI_208", "Friend_UI_210" };

        UIInput m_InputName;
        QFriendData data;
        UIToggle[] m_AddToggles = new UIToggle[TAB_ADD_COUNT];
        UILabel CountLabel;
        /// <summary>
        /// True until the first ShowList call, which initializes all four grids at once.
        /// </summary>
        bool first = true;

        #region init

        /// <summary>
        /// Sub-tab suffix plus 2, so sub-tab 0 gives LIST_TYPE_NEAR and sub-tab 1 gives
        /// LIST_TYPE_SEARCH; it stays 0 until a sub-tab toggle fires.
        /// </summary>
        int AddListType;

        protected override void PreInit()
        {
            // data must be set before InitUI, which calls data.TransIndexToAddType.
            data = QFriendData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
            // No grid is built here; the grids are created lazily on the first ShowList call.
            data.RequestGetFriendInfo();
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
            // m_BtnClose and m_BtnSearch are only found in InitUI, so this relies on PreInit
            // having run.
            UIEventListener.Get(m_BtnClose.gameObject).onClick = OnClick_BtnClose;
            UIEventListener.Get(m_BtnSearch.gameObject).onClick = OnClick_BtnSearch;

            //主tab
            for (int i = 0; i < TAB_COUNT; i++)
            {
                EventDelegate.Add(m_AllTabToggles[i].onChange, OnChange_Tab);
            }
            for (int i = 0; i < TAB_ADD_COUNT; i++)
            {
                EventDelegate.Add(m_AddToggles[i].onChange, OnChange_TabAdd);
            }

            QEventCenter.Instance.RegisterEvent(QEventId.UpdateFriendList, UpdateFriendList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateBlackList, UpdateBlackList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.SearchFriend, SearchFriend_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.RefreshFriendList, RefreshFriendList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateNearList, UpdateNearList_Handler);
        }

        

        /// <summary>
        /// Removes exactly the delegates that RegisterEvent added, so the same method groups must
        /// be used in both.
        /// </summary>
        protected override void UnregisterEvent()
        {
            //主tab
            for (int i = 0; i < TAB_COUNT; i++)
            {
                EventDelegate.Remove(m_AllTabToggles[i].onChange, OnChange_Tab);
            }
            for (int i = 0; i < TAB_ADD_COUNT; i++)
            {
                EventDelegate.Remove(m_AddToggles[i].onChange, OnChange_TabAdd);
            }

            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateFriendList, UpdateFriendList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateBlackList, UpdateBlackList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.SearchFriend, SearchFriend_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.RefreshFriendList, RefreshFriendList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateNearList, UpdateNearList_Handler);
        }

        private void OnClickBtnHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(170101);
        }

        void InitUI()
        {
            Transform panelTf = transform.Find("Root/Panel");

            m_BtnClose = panelTf.Find("BtnClose");

            var helpBtn = panelTf.Find("BtnHelp_1");
            UIEventListener.Get(helpBtn.gameObject).onClick = OnClickBtnHelp;

            //初始化tab内部
            for (int i = 0; i < TAB_COUNT; i++)
            {
                Transform ctTf;
                // The blacklist tab has no content of its own in the hierarchy; it clones
                // Content0, renamed to "Content1", parented to the panel at the same position with
                // unit scale.
                if (i == TAB_GROUP)
                {
                    ctTf = panelTf.Find("Content0");
                    GameObject go = (GameObject)GameObject.Instantiate(ctTf.gameObject);
                    go.name = "Content" + i;
                    go.transform.parent = panelTf;
                    go.transform.localPosition = ctTf.transform.localPosition;
                    go.transform.localScale = Vector3.one;
                    ctTf = go.transform;
                }
                else
                { 
                    ctTf = panelTf.Find("Content" + i);
                }

                Transform tab = panelTf.Find("Tab_" + i);

                Transform tabTf = tab;
                
                Transform contentTf = ctTf;

                m_AllTabToggles[i] = tabTf.GetComponent<UIToggle>();
                // Pointing the toggle's first activated object at its content makes NGUI show that
                // content when the tab is selected.
                m_AllTabToggles[i].GetComponent<UIToggledObjects>().activate[0] = contentTf.gameObject;
                
                if (i == TAB_ADD_GROUP)
                {
                    for (int j = 0; j < TAB_ADD_COUNT; j++)
                    {
                        // The sub-tab index j is mapped to a list id so the scroll view and grid
                        // are stored under NEAR or SEARCH.
                        int list_type = data.TransIndexToAddType(j);
                        m_AddToggles[j] = contentTf.Find("Tab_" + j).GetComponent<UIToggle>();

                        Transform tf = contentTf.Find("Content" + j);
                        m_ScrollView[list_type] = tf.Find("ScrollView").GetComponent<UIScrollView>();
                        m_GridLoop[list_type] = tf.Find("ScrollView/UIGrid").GetComponent<QGridLoop>();

                        // Only the second sub-content holds the search input; m_BtnSearch is
                        // assigned here and is needed later in this method to set its label.
                        if (j == 1)
                        {
                            m_InputName = tf.Find("Input").GetComponent<UIInput>();
                            m_BtnSearch = m_InputName.transform.Find("BtnSearch");
                        }
                    }
                }
                else
                {
                    m_NoFriend[i] = contentTf.Find("NoFriend");
                    m_NoFriend[i].gameObject.SetActive(false);
                    m_ScrollView[i] = contentTf.Find("ScrollView").GetComponent<UIScrollView>();
                    m_GridLoop[i] = contentTf.Find("ScrollView/UIGrid").GetComponent<QGridLoop>();
                }
            }

            m_ItemPrefab = panelTf.Find("ItemPrefab");
            // The prefab is hidden so it only serves as the template handed to the grids.
            m_ItemPrefab.gameObject.SetActive(false);
            
            CountLabel = panelTf.Find("Count/Label").GetComponent<UILabel>();

            //lang
            var label0 = panelTf.Find("Top").GetComponent<UILabel>();
            label0.text = QLanguage.GetLangWithSpace("Friend_Friend", 2);

            for (int i = 0; i < TAB_COUNT; i++)
            {
                m_AllTabName[i] = panelTf.Find("Tab_" + i).Find("Label").GetComponent<UILabel>();
            }
            m_AllTabName[0].text = QLanguage.GetLangWithSpace("Common_Chat_Label_Friend", 1);
            m_AllTabName[1].text = QLanguage.GetLangCustom("Friend_Blacklist");
            m_AllTabName[2].text = QLanguage.GetLangWithSpace("Friend_Add", 1);

            var content2 = panelTf.Find("Content2");
            
            var l0 = content2.Find("Tab_0/Label").GetComponent<UILabel>();
            l0.text = QLanguage.GetLangCustom("Friend_PeopleNearby");
            
            var l1 = content2.Find("Tab_1/Label").GetComponent<UILabel>();
            l1.text = QLanguage.GetLangWithSpace("Friend_Search", 2);

            var l2 = m_BtnSearch.Find("Label").GetComponent<UILabel>();
            l2.text = QLanguage.GetLangWithSpace("Friend_Find", 1);

            var input = content2.Find("Content1/Input/Label").GetComponent<UILabel>();
            input.text = QLanguage.GetLangCustom("Chat_Input_Hint_Text");

            var getInfoTitle = m_ItemPrefab.Find("BtnGetInfo/Label").GetComponent<UILabel>();
            getInfoTitle.text = QLanguage.GetLangCustom("Chat_UI_Btn_GetInfo");

            // These texts go only to Content0's marker; the clone for tab 1 was made earlier in
            // this method.
            var friendNoFriendTF = panelTf.Find("Content0/NoFriend").GetComponent<UILabel>();
            var friendNoFriendTF2 = friendNoFriendTF.transform.Find("Label").GetComponent<UILabel>();

            friendNoFriendTF.text = QLanguage.GetLangCustom("Friend_NoFriendTips");
            friendNoFriendTF2.text = QLanguage.GetLangCustom("Friend_NoFriendTips2");
        }
        #endregion

        void OnChange_Tab()
        {
            // onChange fires for the toggle turning off as well, so only the one becoming active
            // is handled.
            bool visible = UIToggle.current.value;
            if (visible)
            {
                // The list id is the trailing number of the active toggle's name, e.g. "Tab_1"
                // gives 1 (blacklist).
                data.m_ListType = QCommon.GetIntFromStringEnding(UIToggle.GetActiveToggle(TAB_GROUP).gameObject.name);
                int list_type = data.m_ListType;

                if (list_type < LIST_TYPE_NEAR)
                {
                    // Friend and blacklist show count against cap; with 12 entries and a cap of 50
                    // the label reads "12/50".
                    CountLabel.text = data.m_DtoList[list_type].Count + "/" + QFriendData.MAX_COUNT[list_type];
                }
                else
                {
                    // For tab 2, m_ListType is briefly 2 and is then overwritten with AddListType
                    // inside UpdateAddList.
                    UpdateAddList();
                }
            }
        }

        void OnChange_TabAdd()
        {
            bool visible = UIToggle.current.value;
            if (visible)
            {
                int add_list_type = QCommon.GetIntFromStringEnding(UIToggle.GetActiveToggle(TAB_ADD_GROUP).gameObject.name);
                // "Tab_1" gives 1, so AddListType becomes 3 (search).
                AddListType = add_list_type + 2;

                UpdateAddList();
            }
        }

        void UpdateAddList()
        {
            data.m_ListType = AddListType;

            // The nearby list is rebuilt from data each time it is shown, while the search list
            // keeps the last search result.
            if (data.m_ListType == LIST_TYPE_NEAR)
            {
                UpdateAddListByType(LIST_TYPE_NEAR);
            }

            // The add lists show a plain count with no cap.
            CountLabel.text = data.m_DtoList[data.m_ListType].Count.ToString();
        }

        void OnClick_BtnSearch(GameObject obj)
        {
            string key = m_InputName.value;
            // Results come back through the SearchFriend event handled by SearchFriend_Handler.
            data.RequestSearchFriend(key);
        }

        void SearchFriend_Handler(object obj)
        {
            // The grid is refreshed even when the panel is hidden, but Unity cannot start a
            // coroutine on an inactive GameObject, so the scroll reset is only started while
            // active.
            UpdateAddListByType(LIST_TYPE_SEARCH);
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(ResetScrollView(m_ScrollView[LIST_TYPE_SEARCH]));
            }
        }

        void UpdateAddListByType(int list_type)
        {
            // Only the nearby list needs regenerating on the data side before sorting.
            if (list_type == LIST_TYPE_NEAR)
            {
                data.UpdateNearDtoList();
            }
            SortByOrder(list_type);
            ShowList(list_type);
            CountLabel.text = data.m_DtoList[list_type].Count.ToString();
        }

        void UpdateFriendList_Handler(object obj)
        {
            // ShowList runs first, so on the first event all grids are initialized before NEAR and
            // SEARCH are refreshed below.
            SortByOrder(LIST_TYPE_FRIEND);
            ShowList(LIST_TYPE_FRIEND);
            //同时对以下两个数据源进行更新，以免下次显示的时候面板
            m_GridLoop[LIST_TYPE_NEAR].UpdateDataSource(data.m_DtoList[LIST_TYPE_NEAR].Count);
            m_GridLoop[LIST_TYPE_SEARCH].UpdateDataSource(data.m_DtoList[LIST_TYPE_SEARCH].Count);

            // The count label is only touched while the friend list is the current list.
            if (data.m_ListType == 0)
            {
                CountLabel.text = data.m_DtoList[data.m_ListType].Count + "/" + QFriendData.MAX_COUNT[data.m_ListType];
            }

            // The empty-friends marker follows the friend count on every update.
            m_NoFriend[LIST_TYPE_FRIEND].gameObject.SetActive(data.m_DtoList[LIST_TYPE_FRIEND].Count == 0);
        }

        void UpdateBlackList_Handler(object obj)
        {
            SortByOrder(LIST_TYPE_BLACK);
            ShowList(LIST_TYPE_BLACK);
            //同时对以下两个数据源进行更新，以免下次显示的时候面板
            m_GridLoop[LIST_TYPE_NEAR].UpdateDataSource(data.m_DtoList[LIST_TYPE_NEAR].Count);
            m_GridLoop[LIST_TYPE_SEARCH].UpdateDataSource(data.m_DtoList[LIST_TYPE_SEARCH].Count);

            // As with friends, the label only changes while the blacklist is current.
            if (data.m_ListType == 1)
            {
                CountLabel.text = data.m_DtoList[data.m_ListType].Count + "/" + QFriendData.MAX_COUNT[data.m_ListType];
            }
        }

        void SortByOrder(int list_type)
        {
            // Friend and blacklist also sort their backing lists m_FriendList and m_BlackList, not
            // only the display list.
            data.Sort(data.m_DtoList[list_type]);
            if (list_type == LIST_TYPE_FRIEND)
            {
                data.Sort(data.m_FriendList);
            }
            else if (list_type == LIST_TYPE_BLACK)
            {
                data.Sort(data.m_BlackList);
            }
        }

        void ShowList(int list_type)
        {
            int k = list_type;
            
                if (first)
                {

                    // All four grids share the same prefab and cell count, each getting its own
                    // per-list fill callback.
                    m_GridLoop[LIST_TYPE_FRIEND].Init(data.m_DtoList[LIST_TYPE_FRIEND].Count, CREATE_GRID_LOOP_COUNT, m_ItemPrefab);
                    m_GridLoop[LIST_TYPE_BLACK].Init(data.m_DtoList[LIST_TYPE_BLACK].Count, CREATE_GRID_LOOP_COUNT, m_ItemPrefab);
                    m_GridLoop[LIST_TYPE_NEAR].Init(data.m_DtoList[LIST_TYPE_NEAR].Count, CREATE_GRID_LOOP_COUNT, m_ItemPrefab);
                    m_GridLoop[LIST_TYPE_SEARCH].Init(data.m_DtoList[LIST_TYPE_SEARCH].Count, CREATE_GRID_LOOP_COUNT, m_ItemPrefab);

                    m_GridLoop[LIST_TYPE_FRIEND].SetDelegate(OnItemChange_Friend, null);
                    m_GridLoop[LIST_TYPE_BLACK].SetDelegate(OnItemChange_Black, null);
                    m_GridLoop[LIST_TYPE_NEAR].SetDelegate(OnItemChange_Near, null);
                    m_GridLoop[LIST_TYPE_SEARCH].SetDelegate(OnItemChange_Search, null);
                    first = false;
                }
            // After the first call, only the requested list's grid is told its new item count.
            m_GridLoop[k].UpdateDataSource(data.m_DtoList[k].Count);
        }

        void RefreshFriendList_Handler(object param)
        {
            // Re-requests the full friend info rather than updating the panel directly.
            data.RequestGetFriendInfo();
        }

        void UpdateNearList_Handler(object param)
        {
            // Shows m_DtoList[LIST_TYPE_NEAR] as it stands, without regenerating, sorting or
            // updating the count label.
            ShowList(LIST_TYPE_NEAR);
        }

        /// <summary>
        /// Each of the four callbacks only fixes which list a recycled cell's index refers to.
        /// </summary>
        void OnItemChange_Friend(QGridLoop.CellInfo cellInfo)
        {
            int list_type = LIST_TYPE_FRIEND;
            int index = cellInfo.index;
            ItemChange(cellInfo, index, list_type, data.m_DtoList[list_type]);
        }

        void OnItemChange_Black(QGridLoop.CellInfo cellInfo)
        {
            int list_type = LIST_TYPE_BLACK;
            int index = cellInfo.index;
            ItemChange(cellInfo, index, list_type, data.m_DtoList[list_type]);
        }

        void OnItemChange_Near(QGridLoop.CellInfo cellInfo)
        {
            int list_type = LIST_TYPE_NEAR;
            int index = cellInfo.index;
            ItemChange(cellInfo, index, list_type, data.m_DtoList[list_type]);
        }

        void OnItemChange_Search(QGridLoop.CellInfo cellInfo)
        {
            int list_type = LIST_TYPE_SEARCH;
            int index = cellInfo.index;
            ItemChange(cellInfo, index, list_type, data.m_DtoList[list_type]);
        }

        void ItemChange(QGridLoop.CellInfo cellInfo, int index, int list_type, List<FriendDto> list)
        {
            GameObject obj = cellInfo.transCell.gameObject;
            // The grid can hold more cells than items (e.g. 8 cells for 3 friends), so the extra
            // cells are hidden.
            if (index >= list.Count)
            {
                obj.SetActive(false);
                return;
            }

            obj.SetActive(true);
            FriendDto item_data = list[index];

            Transform item = obj.transform;
            UpdateItemInfo(list_type, item, item_data);

            Transform head = item.Find("Head");
            // Assigning onClick with "=" replaces any handler left on a recycled cell instead of
            // stacking a new one.
            UIEventListener.Get(head.gameObject).onClick = OnClick_BtnOtherPlayerInfo;
        }

        void UpdateItemInfo(int list_type, Transform item, FriendDto friendDto)
        {
            UIDragScrollView scrollView = item.GetComponent<UIDragScrollView>();
            // Cells come from one prefab shared by all lists, so each row is pointed at its own
            // list's scroll view for drag-scrolling.
            scrollView.scrollView = m_ScrollView[list_type];

            UILabel nameLabel = item.Find("Name").GetComponent<UILabel>();
            nameLabel.text = friendDto.name;

            Transform head = item.Find("Head");

            UISprite headSprite = head.GetComponent<UISprite>();
            ProfessionCfg cfg = CfgManager.GetConfigById<ProfessionCfg>(friendDto.profession, false);
            // With no profession config the head sprite is left as it was, which on a recycled
            // cell is the previous row's icon.
            if (cfg != null)
            {
                headSprite.atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");
                headSprite.spriteName = cfg.GetIconByEquip(friendDto.clothes_cfg_id).ToString();
            }

            UISprite iconPro = item.Find("Profession").GetComponent<UISprite>();
            UISprite frameSprite = head.Find("Frame").GetComponent<UISprite>();
            UISprite statusSprite = head.Find("Status").GetComponent<UISprite>();
            if (friendDto.online)
            {
                frameSprite.spriteName = "Friend_UI_005";
                statusSprite.spriteName = "Friend_UI_201";
                // Last digit picks the icon, e.g. profession 23 gives 3, which reads entry index
                // 2.
                int index = friendDto.profession % 10;
                iconPro.spriteName = ProfessionNameOnline[index - 1];
            }
            else
            {
                frameSprite.spriteName = "Friend_UI_006";
                statusSprite.spriteName = "Friend_UI_202";
                int index = friendDto.profession % 10;
                iconPro.spriteName = ProfessionNameOffline[index - 1];
            }
            UILabel lvLabel = item.Find("Level").GetComponent<UILabel>();
            lvLabel.text = "Lv." + friendDto.level;

            Transform trans = item.Find("TwoWayFriend");
            // Two-way friends get the marker and no add button; otherwise the button is shown,
            // disabled with the "already" text if the player is already in the friend list.
            bool flag = data.IsTwoWayFriend(friendDto.player_id);
            trans.gameObject.SetActive(flag);

            UIImageButton btn = item.Find("BtnAddFriend").GetComponent<UIImageButton>();
            btn.gameObject.SetActive(!flag);
            UILabel btnLabel = btn.transform.Find("Label").GetComponent<UILabel>();
            if (data.IsInFriendList(friendDto.player_id))
            {
                btn.isEnabled = false;
                btnLabel.text = QLanguage.GetLangCustom("Common_Friend_Already");
            }
            else
            {
                btn.isEnabled = true;
                btnLabel.text = QLanguage.GetLangCustom("Common_Friend_Add");
            }

            UILabel relationLabel = item.Find("Relation").GetComponent<UILabel>();
            UILabel scoreLabel = relationLabel.transform.Find("Score").GetComponent<UILabel>();
            scoreLabel.transform.gameObject.SetActive(flag);
            // Score and tier only show for two-way friends; if no relation config exists the
            // labels keep their previous text.
            if (flag)
            {
                RelationScoreCfg rsc = GetRelationCfgByScore(friendDto.relation);
                if (rsc != null)
                {
                    relationLabel.text = QLanguage.GetLang(LangConfig.RELATIONSCORE_LVLDESC, rsc.Id);
                    scoreLabel.text = friendDto.relation + "/" + rsc.NeedScore;
                }
            }
            else
            {
                // Non-two-way rows always show the level-1 relation description.
                relationLabel.text = QLanguage.GetLang(LangConfig.RELATIONSCORE_LVLDESC, 1);
            }

            Transform getInfo = item.Find("BtnGetInfo");

            // Both button handlers find their row later from the parent cell's name, not from
            // captured data.
            UIEventListener.Get(btn.gameObject).onClick = OnClick_BtnAddFriend;
            UIEventListener.Get(getInfo.gameObject).onClick = OnClick_BtnGetInfo;
        }

        RelationScoreCfg GetRelationCfgByScore(int score)
        {
            // Walks the configs in stored order and returns the first whose NeedScore exceeds the
            // score, or the last one if none does; with no configs it returns null.
            IList<CfgBase> d = CfgManager.GetConfig<RelationScoreCfg>();
            RelationScoreCfg rsc = null;
            for (int i = 0; i < d.Count; i++)
            {
                // With thresholds 100, 300, 600: score 250 stops at 300, and score 700 runs
                // through and returns 600.
                rsc = (RelationScoreCfg)d[i];
                if (score < rsc.NeedScore)
                {
                    break;
                }
            }
            return rsc;
        }

        void OnClick_BtnAddFriend(GameObject obj)
        {
            // The button's parent is the cell, whose name must end with the item's index in the
            // current list (data.m_ListType).
            int index = QCommon.GetIntFromStringEnding(obj.transform.parent.name);
            FriendDto dto = data.m_DtoList[data.m_ListType][index];

            // The selection is stored before the request, so other code reading m_SelectedDto sees
            // this row.
            data.m_SelectIndex[data.m_ListType] = index;
            data.m_SelectedDto = dto;

            int target_player_id = dto.player_id;
            QFriendData.Instance.m_TargetName = dto.name;
            data.RequestAddFriend(target_player_id);
        }

        void OnClick_BtnGetInfo(GameObject obj)
        {
            // Same row lookup as the add button: the trailing number of the cell name indexes the
            // current list.
            int index = QCommon.GetIntFromStringEnding(obj.transform.parent.name);
            FriendDto dto = data.m_DtoList[data.m_ListType][index];

            int roleId = dto.player_id;
            QPlayerInfoData.Instance.RequestQueryOtherPlayerInfo(roleId);
        }

        void OnClick_BtnOtherPlayerInfo(GameObject obj)
        {
            // The head's parent is the cell; the selected row is recorded and then handed to the
            // interaction panel.
            int index = QCommon.GetIntFromStringEnding(obj.transform.parent.name);
            data.m_SelectIndex[data.m_ListType] = index;
            data.m_SelectedDto = data.m_DtoList[data.m_ListType][index];
            QUIManager.UI_Instance i = QUIManager.Instance.CreateUI("UI_Interactive");
            QInteractiveUIController c = i.objRoot.GetComponent<QInteractiveUIController>();
            c.SetParam(data.m_SelectedDto);
        }

        void OnClick_BtnClose(GameObject obj)
        {
            // Closes the panel by its UI name.
            QUIManager.Instance.RemoveUIByName("UI_FriendInfo");
        }
    }
}
