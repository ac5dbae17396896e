/*
 * Builds the "UI_More" panel, which holds function buttons grouped into tabs from MiscCfg. PreInit
 * caches references and hides the tab and button templates. PostInit then clones one tab per group
 * and, into each tab's grid, a button for every unlocked function listed in config, and finally
 * marks the buttons that have a pending "new" reminder. Built buttons are kept by function id in
 * m_TransBtns, and both the reminder lookup and the click handler find that id again through the
 * "Btn_" name suffix. On destroy the panel reports under QRemindType.MORE whether any button
 * showed a reminder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QMoreUIController : QBaseController
    {
        #region static constant
        /// <summary>
        /// Number of tab groups; tab i reads config ids starting at 212000 + i*100.
        /// </summary>
        const int TabCount = 4;
        const String TAB_LABEL_NAME = "main_hud_label_";
        #endregion

        #region UI attributes
        Transform BtnExit;
        Transform TabPrefab;
        Transform BtnPrefab;

        UIGrid TabGrid;
        List<UIGrid> m_BtnsGrid = new List<UIGrid>();
        #endregion

        #region logic attributes
        QTaskFunctionData functionData;
        /// <summary>
        /// Set once any built button has an active reminder; sent as the MORE reminder state on
        /// destroy.
        /// </summary>
        bool HaveNewRemind = false;

        /// <summary>
        /// Button transforms by function id; only unlocked functions get an entry.
        /// </summary>
        Dictionary<int, Transform> m_TransBtns = new Dictionary<int, Transform>();
        /// <summary>
        /// For each tab, how many function entries follow its tab config id; parallel to m_BtnsGrid
        /// by index.
        /// </summary>
        List<int> m_ChildCount = new List<int>();
        #endregion

        #region func
        protected override void PreInit()
        {
            // cache
            functionData = QTaskFunctionData.Instance;

            InitUI();
        }

        protected override void PostInit()
        {
            // Order matters: SetBtnPrefab reads m_BtnsGrid and m_ChildCount filled here, and
            // UpdateAllNewRemind needs m_TransBtns filled by SetBtnPrefab.
            SetTabPrefab();
            SetBtnPrefab();

            UpdateAllNewRemind();
        }

        protected override void DoDestroy()
        {
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.MORE, hasNew = HaveNewRemind });
        }
        void InitUI()
        {
            var trans = transform.Find("Root/Panel");

            BtnExit = trans.Find("BtnExit");
            UIEventListener.Get(BtnExit.gameObject).onClick = OnClick_BtnExit;

            TabGrid = trans.Find("ScrollView/TabGrid").GetComponent<UIGrid>();
            TabPrefab = TabGrid.transform.Find("TabPrefab");
            // Templates stay hidden so only their clones show; each clone is activated explicitly.
            TabPrefab.gameObject.SetActive(false);

            BtnPrefab = trans.Find("BtnPrefab");
            BtnPrefab.gameObject.SetActive(false);
        }

        void SetTabPrefab()
        {
            // Cleared before refilling; tab clones already created under TabGrid are not removed.
            m_BtnsGrid.Clear();
            m_ChildCount.Clear();
            for (int i = 0; i < TabCount; i++)
            {
                //Tab预设
                Transform itemTran = GameObject.Instantiate(TabPrefab.gameObject).transform;
                itemTran.parent = TabGrid.transform;
                itemTran.LocalNormalize();

                // Tab i reads its header at 212000 + i*100. For i = 2 that is 212200, and its
                // buttons follow at 212201, 212202 and so on.
                int index = 212000 + i * 100;
                MiscCfg tabCfg = CfgManager.GetConfigById<MiscCfg>(index);
                UISprite tabLabelSprite = itemTran.Find("Bg/Type/Sprite").GetComponent<UISprite>();
                // Para1 is parsed as an int and appended, so Para1 "3" gives main_hud_label_3. A
                // non-numeric value makes int.Parse throw.
                tabLabelSprite.spriteName = TAB_LABEL_NAME + int.Parse(tabCfg.Para1);
                itemTran.gameObject.SetActive(true);

                itemTran.name = "Parent_" + i;

                //取出Tab下的Grid
                UIGrid gridGrid = itemTran.Find("BtnGrid").GetComponent<UIGrid>();
                // SetBtnPrefab reads the index suffix back to rebuild the config ids.
                gridGrid.name = "BtnGrid_" + i;
                m_BtnsGrid.Add(gridGrid);

                // Counts the config items that start at the first child id; used as the number of
                // button entries this tab may hold.
                int childCount = CfgManager.GetCfgItemListByStartIndex<MiscCfg>(index + 1).Count;
                m_ChildCount.Add(childCount);
            }
            TabGrid.repositionNow = true;
        }

        void SetBtnPrefab()
        {
            for (int i = 0; i < m_BtnsGrid.Count; i++)
            {
                var gridTransform = m_BtnsGrid[i].transform;
                // Recovers i from the "BtnGrid_" name, so typeIndex equals the tab index here.
                int typeIndex = QCommon.GetIntFromStringEnding(gridTransform.name);

                for (int j = 0; j < m_ChildCount[i]; j++)
                {
                    int funcIndex = j + 1;

                    // For tab 1, third entry: 212000 + 100 + 3 = 212103.
                    int funIndex = 212000 + typeIndex * 100 + funcIndex;
                    MiscCfg funcCfg = CfgManager.GetConfigById<MiscCfg>(funIndex);
                    // Para1 holds the function id the button opens. It is the key into the unlock
                    // data and m_TransBtns, and it is the suffix of the button name.
                    int funcListenIndex = int.Parse(funcCfg.Para1);

                    // Locked functions get no button, so a tab can end up with fewer buttons than
                    // its m_ChildCount.
                    if (!QTaskDataNew.IsFunctionUnlock(funcListenIndex))
                    {
                        continue;
                    }

                    QTaskFunctionData.FunctionData funcData = functionData.m_UnlockFunctionGroupData[funcListenIndex];

                    Transform itemTran = GameObject.Instantiate(BtnPrefab.gameObject).transform;
                    itemTran.parent = gridTransform;
                    itemTran.LocalNormalize();

                    // OnClick_BtnFunction reads the function id back from this suffix.
                    itemTran.name = "Btn_" + funcListenIndex;
                    UISprite iconSprite = itemTran.Find("Icon").GetComponent<UISprite>();
                    UISprite bgSprite = itemTran.Find("Bg").GetComponent<UISprite>();
                    UILabel label = itemTran.Find("Label").GetComponent<UILabel>();

                    //Icon设置
                    iconSprite.spriteName = funcData.IconSpriteName;
                    iconSprite.MakePixelPerfect();

                    // 背景外框
                    bgSprite.spriteName = "main_hud_bg" + 1;
                    bgSprite.MakePixelPerfect();

                    // Label
                    label.text = funcData.Name;

                    // FullMark
                    if (funcListenIndex == (int)FunctionId.MAIL &&
                        QMailData.Instance.totalMailCount >= 99)
                    {
                        // The mail button shows its Full mark once the mail count reaches 99.
                        itemTran.Find("Full").gameObject.SetActive(true);
                    }

                    itemTran.gameObject.SetActive(true);

                    // Set with the indexer, so if a function id is listed twice the map keeps the
                    // later button.
                    m_TransBtns[funcListenIndex] = itemTran;

                    UIEventListener.Get(itemTran.gameObject).onClick = OnClick_BtnFunction;
                }
                // Asks the grid to lay out its new children.
                m_BtnsGrid[i].repositionNow = true;
            }           
        }

        void OnClick_BtnFunction(GameObject obj)
        {
            // Parses the id from the "Btn_" name, runs that function's callback with it, then
            // closes this panel.
            int index = QCommon.GetIntFromStringEnding(obj.name);

            functionData.m_UnlockFunctionGroupData[index].callback(index);

            CloseCurrentUi();
        }
        #endregion

        #region TabRemind
        protected override void RegisterEvent()
        {

        }
        protected override void UnregisterEvent()
        {

        }

        /// <summary>
        /// Walks every reminder the manager holds and toggles the "New" child of the matching
        /// button. Types with no mapping, or with no built button, are ignored.
        /// </summary>
        void UpdateAllNewRemind()
        {
            var dic = QNewEventRemindManager.Instance.NewRemindDic;
            foreach (var pair in dic)
            {
                Transform new_trans = null;
                GetTransformByRemindType(pair.Key, out new_trans);
                if (new_trans != null)
                {
                    new_trans.gameObject.SetActive(pair.Value.hasNew);
                    if (pair.Value.hasNew == true)
                    {
                        // Only ever set to true here, so a single active reminder makes the MORE
                        // state report true.
                        HaveNewRemind = true;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a reminder type to the "New" child of its button. Types not listed leave new_trans
        /// null.
        /// </summary>
        void GetTransformByRemindType(QRemindType type, out Transform new_trans)
        {
            string remindChidName = "New";
            new_trans = null;
            switch (type)
            {
                case QRemindType.PLAYER_INFO:
                    new_trans = GetBtnTransform(FunctionId.PLAYER_INFO);
                    break;
                case QRemindType.SKILL:
                    new_trans = GetBtnTransform(FunctionId.SKILL);
                    break;
                case QRemindType.BEAST:
                    new_trans = GetBtnTransform(FunctionId.BEAST);
                    break;
                case QRemindType.TOTEM:
                    new_trans = GetBtnTransform(FunctionId.TOTEM);
                    break;
                case QRemindType.GUILD:
                    new_trans = GetBtnTransform(FunctionId.GUILD);
                    break;
                case QRemindType.MAIL:
                    new_trans = GetBtnTransform(FunctionId.MAIL);
                    break;
                case QRemindType.NORMAL_SHOP:
                    new_trans = GetBtnTransform(FunctionId.SHOP);
                    break;
                case QRemindType.SECRET_SHOP:
                    new_trans = GetBtnTransform(FunctionId.SECRET_SHOP);
                    break;
                case QRemindType.WORLDBOSS:
                    new_trans = GetBtnTransform(FunctionId.WORLD_BOSS);
                    break;
                case QRemindType.SIGNET:
                    new_trans = GetBtnTransform(FunctionId.SIGNET);
                    break;
                case QRemindType.POKEDEX_SHOW:
                    new_trans = GetBtnTransform(FunctionId.POKEDEX_SHOW);
                    break;
            }
            if (new_trans != null)
            {
                // Replaced by the child, which is null if the button has no "New" child.
                new_trans = new_trans.Find(remindChidName);
            }
        }

        /// <summary>
        /// Returns null for functions that were locked or not configured in any tab.
        /// </summary>
        Transform GetBtnTransform(FunctionId functionId)
        {
            if (m_TransBtns.ContainsKey((int)functionId))
            {
                return m_TransBtns[(int)functionId];
            }
            return null;
        }
        #endregion

        void OnClick_BtnExit(GameObject obj)
        {
            CloseCurrentUi();
        }

        void CloseCurrentUi()
        {
            // Removes this panel by its UI name; both the exit button and the function buttons use
            // it.
            QUIManager.Instance.RemoveUIByName("UI_More");
        }
    }
}
