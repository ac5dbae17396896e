/*
 * Runs a recharge-bonus window that lists activities as tabs on the left and shows one activity
 * panel on the right. Setup sends two data requests. When the extra-open-activities event arrives,
 * the controller merges tabs from the local RechargeActivityCfg table with the activities the
 * server reports, sorts them by weight, clones tab and panel objects from hidden templates,
 * refreshes red dots and selects a tab. _tabExtraActivityList is the shared state every step works
 * through, and mActivityDictionary maps ids, or the Cost type, to panels. Clicking a tab swaps
 * highlight and panel and attaches a C# controller or a Lua-backed component to the panel on first
 * use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace MELVERIX
{
    public class QRechargeBonusController : QBaseController
    {
        /// <summary>
        /// Tab whose panel is currently shown. It stays null until a click finds a panel for its
        /// tab, and SetLastTabSelected uses it to decide between a default and a replayed
        /// selection.
        /// </summary>
        private ActivityTabInfo _lastClickedTabInfo = null;

        /// <summary>
        /// Cached QRechargeBonusData singleton. PreInit assigns it, so every other method depends
        /// on PreInit having run first.
        /// </summary>
        private QRechargeBonusData mdata;


        /// <summary>
        /// Tabs from both the config table and the server list, kept in one list. After SortTabs,
        /// index 0 holds the highest weight and becomes the default selection.
        /// </summary>
        private List<ActivityTabInfo> _tabExtraActivityList = new List<ActivityTabInfo>();

        /// <summary>
        /// Hidden tab object that ShowAllActivityTabs clones once per tab.
        /// </summary>
        private Transform mLeftTabTemplate;

        /// <summary>
        /// Hidden container whose children are panel templates. A template is matched to a tab when
        /// the child's name equals the tab's activity type number.
        /// </summary>
        private Transform mTemplateCollection;

        private UIGrid mLeftUIGrid;

        private Transform mRightContent;

        /// <summary>
        /// Parsed from a MiscCfg Para1 in PreInit. When it equals 1, month-card rows are filtered
        /// out, the month-card red dot is skipped and the month-card panel is not filled. It stays
        /// 0 if the config entry is missing.
        /// </summary>
        private int mMonthCardOpenState;

        /// <summary>
        /// Panels keyed by activity id. Cost panels are the exception: they are keyed by the Cost
        /// type value, so all Cost activities share one panel.
        /// </summary>
        private Dictionary<int, Transform> mActivityDictionary = new Dictionary<int, Transform>();



        /// <summary>
        /// Data for one tab plus its cloned tab object, filled from a config row or from a server
        /// DTO.
        /// </summary>
        public class ActivityTabInfo
        {

            /// <summary>
            /// Activity type number. It selects the panel template, the red-dot rule and the
            /// controller attached on click.
            /// </summary>
            public int actiType;

            /// <summary>
            /// Lookup key for tabs. It is also written into the tab object name as "tab_&lt;id&gt;"
            /// so that a click can be mapped back to the entry.
            /// </summary>
            public int actiID;

            public string name = string.Empty;

            public string icon = string.Empty;

            public bool openned = true;        //功能开关

            public int weight = 100;       //优先级

            /// <summary>
            /// Set on every entry already present at the start of InitExtraActivityTabs.
            /// ClearUnusedActivityTabs destroys the entries that still carry it.
            /// </summary>
            public bool toBeDeleted;                //是否已过期

            /// <summary>
            /// A non-zero value shows the tab's "Timelimit" marker. Config tabs copy rcfg.Title,
            /// and server tabs always use 1.
            /// </summary>
            public int timeLimited;

            /// <summary>
            /// Transform of the tab's GameObject. It is null until ShowAllActivityTabs clones the
            /// template for this entry.
            /// </summary>
            public Transform instance;
        }



        public QRechargeBonusController()
        {

        }



        /// <summary>
        /// Runs before the window is filled. It caches the data, creates the internal data that
        /// DoDestroy releases, reads the month-card switch and binds the UI references.
        /// </summary>
        protected override void PreInit()
        {
            //缓存数据
            mdata = QRechargeBonusData.Instance;

            mdata.CreateInternalData();

            // If the entry is missing, mMonthCardOpenState keeps 0 and month cards stay visible. A
            // Para1 that is not an integer makes int.Parse throw.
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(500003, false);
            if (cfg != null)
            {
                mMonthCardOpenState = int.Parse(cfg.Para1);
            }
            //初始化UI

            InitUI();

        }

        /// <summary>
        /// Binds the close button and caches the tab grid, tab template, panel parent and template
        /// collection. Both templates are hidden so that only their clones appear. Every path must
        /// exist in the prefab, because Find returns null otherwise and the next call on that
        /// result throws.
        /// </summary>
        private void InitUI()
        {
            Transform trans_dialog_panel = transform.Find("Root/Panel");
            Transform trans_btn_close = trans_dialog_panel.Find("BtnClose");
            UIEventListener.Get(trans_btn_close.gameObject).onClick = OnClick_Close;

            Transform trans_left_content = trans_dialog_panel.Find("LeftContent");

            mLeftTabTemplate = trans_left_content.Find("LeftTabTemplate");
            mLeftTabTemplate.gameObject.SetActive(false);
            mLeftUIGrid = trans_left_content.Find("ScrollView/UIGrid").GetComponent<UIGrid>();

            mRightContent = trans_dialog_panel.Find("RightContent");

            mTemplateCollection = trans_dialog_panel.Find("TemplateCollection");
            mTemplateCollection.gameObject.SetActive(false);
        }

        /// <summary>
        /// No tabs are built here. The tab list is assembled in
        /// GetExtraOpenRechargeActivity_Handler once the response to the first request raises its
        /// event.
        /// </summary>
        protected override void PostInit()
        {


            mdata.IsFirstShowEffect = false;
            //同时请求额外开放的活动信息和注智充值活动信息，因为拿到额外开放活动信息之后才能创建活动索引（为了适应GM后台的运营）

            mdata.internalData.RequestGetExtraOpenRechargeActivities();

            mdata.RequestGetRechargeActivityInfo();


        }




        /// <summary>
        /// Decides whether a config row gets a tab. It rejects null rows, month cards while the
        /// switch is 1, and types 1, 2 and Cost outright, so those can only come from the server
        /// list. Type 3 is decided by mdata alone, ignoring dates. Every other type must fall
        /// inside its Start–Finish window, with both ends exclusive. Example: Start 1000, Finish
        /// 2000 and now 1500 give passedSec -500 and remainSec 500, so the row shows. At now 1000,
        /// passedSec is 0 and the row is rejected.
        /// </summary>
        private bool ValidActivityCfgShow(RechargeActivityCfg cfg, int serverTimeSeconds)
        {
            if (cfg == null)
            {
                return false;
            }
            if (mMonthCardOpenState == 1 && cfg.ActivityType == 4)
            {
                return false;
            }
            if(cfg.ActivityType == 2 || cfg.ActivityType == 1 || cfg.ActivityType == (int)GMActivityType.Cost)
            {
                return false;
            }
            if (cfg.ActivityType == 3)
            {
                return mdata.SpecialByActivityType(cfg);

            }
            int startTimeSec = QCommon.ActivityOpenDate2TimeStamp(cfg.Start);

            int passedSec = startTimeSec - serverTimeSeconds;

            if (passedSec >= 0)
            {
                return false;
            }

            int endTimeSec = QCommon.ActivityOpenDate2TimeStamp(cfg.Finish);

            int remainSec = endTimeSec - serverTimeSeconds;

            if (remainSec <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the red dot of each visible tab. The flag is reset for every tab so one tab's
        /// result never carries into the next. Types without a case get false, which hides any dot
        /// they had. Tabs with no instance, or with an inactive object, are skipped and keep their
        /// current dot.
        /// </summary>
        private void IsNeedRemind()
        {
            bool _bredremind = false;
            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                _bredremind = false;
                ActivityTabInfo itabinfo = _tabExtraActivityList[i];
                if (itabinfo.instance != null && itabinfo.instance.gameObject.activeSelf)
                {
                    switch (itabinfo.actiType)
                    {
                        // Accumulative recharge. The dot is red when any tier's recharge_amount
                        // has been reached and that tier's reward is unclaimed. Example: an amount
                        // of 300 with tiers 100 and 500 lights the dot if tier 100 is unclaimed,
                        // and the loop stops at that first hit.
                        case 1:
                            if (mdata.internalData != null)
                            {
                                int _icanreceive = mdata.getRechargeAmountByActivityId(itabinfo.actiID);
                                // The amount comes from getRechargeAmountByActivityId and the
                                // tiers from the server DTO with the same id. A missing DTO or a
                                // null tier list leaves the dot off.
                                ProtoBuf.RechargeActivityDto _tdto = mdata.GetExtraRechargeActivityDtoByID(itabinfo.actiID);
                                if (_tdto != null && _tdto.accumulative != null)
                                {
                                    List<ProtoBuf.RechargeActivityAccumulativeDto> _tlist = _tdto.accumulative;
                                    for (int k = 0; k < _tlist.Count; k++)
                                    {
                                        ProtoBuf.RechargeActivityAccumulativeDto _iadto = _tlist[k];
                                        if (_iadto != null && _icanreceive >= _iadto.recharge_amount && !mdata.RewardIsClaim(itabinfo.actiID, _iadto.id))
                                        {
                                            _bredremind = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        // Same tier test as case 1, but run over the costDto list of the same DTO.
                        case 7:
                            if (mdata.internalData != null)
                            {
                                int _icanreceive = mdata.getRechargeAmountByActivityId(itabinfo.actiID);
                                ProtoBuf.RechargeActivityDto _tdto = mdata.GetExtraRechargeActivityDtoByID(itabinfo.actiID);
                                if (_tdto != null && _tdto.costDto != null)
                                {
                                    List<ProtoBuf.RechargeActivityAccumulativeDto> _tlist = _tdto.costDto;
                                    for (int k = 0; k < _tlist.Count; k++)
                                    {
                                        ProtoBuf.RechargeActivityAccumulativeDto _iadto = _tlist[k];
                                        if (_iadto != null && _icanreceive >= _iadto.recharge_amount && !mdata.RewardIsClaim(itabinfo.actiID, _iadto.id))
                                        {
                                            _bredremind = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        // The dot is red when the player's VIP level reaches the threshold read
                        // from MiscCfg Para1 and that level's detail shows the item not yet
                        // bought. Below the threshold, or with no detail for that level, the dot
                        // stays off.
                        case 3://翅膀
                            int vipLv = int.Parse(CfgManager.GetConfigById<MiscCfg>(520003, false).Para1);
                            if (QYPlayerInfoData.Instance.VipLevel >= vipLv)
                            {
                                ProtoBuf.VipDetailDto vdto = QVipData.Instance.getVipDetailDtoByVIPLevel(vipLv);
                                if (vdto != null)
                                {
                                    _bredremind = !vdto.buy_item;
                                }
                            }
                            break;
                        // With the switch at 1 the dot stays off. Otherwise it is red while the
                        // card has days left and the sign flag is false, and off when the player
                        // has no card info.
                        case (int)GMActivityType.Month_Card://月卡
                            if(mMonthCardOpenState == 1)
                            {
                                break;
                            }
                            if (QYPlayerInfoData.Instance.PlayerInfo.month_card_info != null)
                            {
                                _bredremind = QYPlayerInfoData.Instance.PlayerInfo.month_card_info.day > 0 && !QYPlayerInfoData.Instance.PlayerInfo.month_card_info.sign;
                            }
                            else
                            {
                                _bredremind = false;
                            }
                            break;
                    }

                    // Called for every visible tab, so a dot turned on earlier is cleared once its
                    // condition no longer holds.
                    ShowRedReminder(itabinfo.instance, _bredremind);
                }

            }

        }

        /// <summary>
        /// Toggles the tab's child named "new". A tab without that child is left unchanged.
        /// </summary>
        private void ShowRedReminder(Transform LeftTab, bool show)
        {

            Transform iRed = LeftTab.Find("new");

            if (iRed != null)
            {
                iRed.gameObject.SetActive(show);
            }
        }

        /// <summary>
        /// Destroys and removes flagged tabs. A removal shifts later entries down one slot, so i is
        /// decremented to test the entry that moved into the current index. Flagged entries with no
        /// instance stay in the list.
        /// </summary>
        private void ClearUnusedActivityTabs()
        {
            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                ActivityTabInfo item = _tabExtraActivityList[i];
                if (item.toBeDeleted)
                {
                    if (item.instance != null)
                    {
                        GameObject.Destroy(item.instance.gameObject);
                        _tabExtraActivityList.Remove(item);
                        i--;
                    }
                }
            }
        }

        //根据ID查询对应的实例
        private ActivityTabInfo GetActivityTabInfoByID(int id)
        {
            // Linear scan that returns the first tab with this id, or null. Callers create a new
            // entry only on null, which keeps ids unique in the list.
            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                ActivityTabInfo item = _tabExtraActivityList[i];
                if (item.actiID == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds tabs for config rows that pass ValidActivityCfgShow, reading the server time once
        /// for all rows. Rows whose id already has a tab are skipped, so repeated events never
        /// duplicate tabs. The name, weight and icon of an existing tab are not refreshed.
        /// </summary>
        private void InitStaticActivityTabs()
        {
            int serverTimeSec = QYGlobalData.Instance.GetCurrTime();

            IList<CfgBase> cfglist = CfgManager.GetConfig<RechargeActivityCfg>();			

            for (int i = 0; i < cfglist.Count; i++)
            {
                // An entry that is not a RechargeActivityCfg becomes null here, and
                // ValidActivityCfgShow rejects it.
                RechargeActivityCfg rcfg = cfglist[i] as RechargeActivityCfg;

                if (!ValidActivityCfgShow(rcfg, serverTimeSec))     //加入是否是限时活动判断
                {
                    continue;
                }

                if (rcfg != null)
                {
                    // Daily recharge rows never get a tab. InitExtraActivityTabs applies the same
                    // skip to server entries.
                    if(rcfg.ActivityType == (int)GMActivityType.Daily_Recharge)
                    {
                        continue;
                    }
                    ActivityTabInfo atinfo = GetActivityTabInfoByID(rcfg.Id);
                    if (atinfo == null)
                    {
                        atinfo = new ActivityTabInfo();
                        atinfo.actiType = rcfg.ActivityType;
                        atinfo.actiID = rcfg.Id;
                        // The display name comes from the language table, keyed by the config id
                        // rather than by a field of the row.
                        atinfo.name = QLanguage.GetLang(LangConfig.RECHARGEACTIVITY_NAME, rcfg.Id);
                        atinfo.icon = rcfg.Icon;
                        atinfo.weight = rcfg.Weight;
                        atinfo.toBeDeleted = false;
                        atinfo.timeLimited = rcfg.Title;
                        if (atinfo.actiType == (int)GMActivityType.Month_Card)    //月卡活动置顶处理
                        {
                            // Example: weight 50 becomes 10050 and sorts ahead of every tab
                            // weighted below that. The boost applies only while the card has days
                            // left, and only when the entry is first created.
                            if (QYPlayerInfoData.Instance.PlayerInfo.month_card_info != null && QYPlayerInfoData.Instance.PlayerInfo.month_card_info.day > 0)
                            {
                                atinfo.weight += 10000;
                            }
                        }
                        _tabExtraActivityList.Add(atinfo);
                    }

                }
            }

        }

        /// <summary>
        /// Flags every entry already in the list, including those the static pass just added. It
        /// then adds a tab for each server activity whose id has no entry yet, and new entries get
        /// toBeDeleted false. A server activity that shares an id with a config tab keeps the
        /// config tab's fields.
        /// </summary>
        private void InitExtraActivityTabs()
        {
            int serverTimeSec = QYGlobalData.Instance.GetCurrTime();

            //更新活动状态
            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                _tabExtraActivityList[i].toBeDeleted = true;
            }

            //创建所有的外部活动页签
            List<ProtoBuf.RechargeActivityDto> _opendActivities = mdata.internalData.openedActivities;

            // A null server list adds nothing and leaves the config tabs in place.
            if (_opendActivities != null)
            {
                for (int i = 0; i < mdata.internalData.openedActivities.Count; i++)
                {

                    ProtoBuf.RechargeActivityDto item = _opendActivities[i];
                    if(item.type == (int)GMActivityType.Daily_Recharge)
                    {
                        continue;
                    }
                    {
                        ActivityTabInfo atinfo = GetActivityTabInfoByID(item.activity_id);
                        if (atinfo == null)
                        {
                            atinfo = new ActivityTabInfo();
                            atinfo.actiType = item.type;    //活动类型  1累计充值 2排行榜
                            atinfo.actiID = item.activity_id;
                            atinfo.name = item.activity_name;
                            atinfo.icon = item.activity_icon;
                            atinfo.weight = item.weight;
                            atinfo.openned = true;
                            atinfo.toBeDeleted = false;
                            // Server tabs always show the time-limit marker.
                            atinfo.timeLimited = 1;

                            _tabExtraActivityList.Add(atinfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Orders tabs by weight, highest first. The comparison returns info2.weight -
        /// info1.weight, so for weights 10100 and 100 it returns -10000 and the 10100 tab comes
        /// first. List.Sort is not stable, so tabs with equal weights have no fixed order from one
        /// call to the next.
        /// </summary>
        private void SortTabs()
        {
            if (_tabExtraActivityList != null)
            {
                _tabExtraActivityList.Sort((ActivityTabInfo info1, ActivityTabInfo info2) =>
                {
                    return info2.weight - info1.weight;
                });
            }
        }

        /// <summary>
        /// Creates a tab object for each entry that has none and leaves existing objects untouched.
        /// It then flags the grid to reposition so that new clones are laid out.
        /// </summary>
        private void ShowAllActivityTabs()
        {

            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                ActivityTabInfo atinfo = _tabExtraActivityList[i];

                if (atinfo != null)
                {
                    Transform ins = atinfo.instance;
                    if (ins == null)
                    {
                        // The clone starts inactive like the template and is switched on during
                        // setup below.
                        ins = ((GameObject)GameObject.Instantiate(mLeftTabTemplate.gameObject)).transform;
                        ins.parent = mLeftUIGrid.transform;
                        ins.LocalNormalize();
                        // OnClick_LeftTab reads the id back from this object name, so the id must
                        // stay at the end of the name.
                        ins.name = "tab_" + atinfo.actiID.ToString();
                        ins.gameObject.SetActive(true);
                        // Label text, sprite and marker are set only when the clone is created.
                        // Later changes to an entry's name or icon do not reach an existing tab.
                        ins.Find("Label").GetComponent<UILabel>().text = atinfo.name;
                        ins.GetComponent<UISprite>().spriteName = atinfo.icon;
                        ins.Find("Timelimit").gameObject.SetActive(atinfo.timeLimited != 0);

                        atinfo.instance = ins;

                        UIEventListener.Get(ins.gameObject).onClick = OnClick_LeftTab;
                    }
                }

            }

            mLeftUIGrid.repositionNow = true;
        }

        /// <summary>
        /// Builds right-hand panels for tabs that have none. Templates are indexed by child name,
        /// and the tab's type, as a string, picks one: type 1 picks the child named "1". Tabs whose
        /// type has no template get no panel.
        /// </summary>
        private void CreateAllTabContents()
        {
            //先将模板收集
            Dictionary<string, Transform> dictTemplates = new Dictionary<string, Transform>();
            for (int i = 0; i < mTemplateCollection.childCount; i++)
            {
                Transform child = mTemplateCollection.GetChild(i);
                // Keeping templates inactive makes their clones start hidden until a tab click
                // shows them.
                child.gameObject.SetActive(false);

                // When two children share a name, the first one wins.
                if (!dictTemplates.ContainsKey(child.name))
                {
                    dictTemplates[child.name] = child;
                }

            }


            for (int i = 0; i < _tabExtraActivityList.Count; i++)
            {
                ActivityTabInfo atinfo = _tabExtraActivityList[i];

                Transform ins = null;
                // The lookup uses the activity id, which misses for Cost tabs because those are
                // keyed by type. The check below prevents a second Cost panel.
                if (!mActivityDictionary.TryGetValue(atinfo.actiID, out ins))
                {
                    Transform prefab;
                    dictTemplates.TryGetValue(atinfo.actiType.ToString(), out prefab);
                    if (prefab != null)
                    {
                        // All Cost activities share one panel keyed by the Cost type value. Once
                        // it exists, later Cost tabs skip creation, and GetTabContent maps them to
                        // that panel.
                        if (atinfo.actiType == (int)GMActivityType.Cost && mActivityDictionary.ContainsKey(atinfo.actiType))
                        {
                            continue;
                        }
                        ins = ((GameObject)GameObject.Instantiate(prefab.gameObject)).transform;
                        ins.parent = mRightContent;
                        if (atinfo.actiType != (int)GMActivityType.Cost)
                        {
                            ins.name = atinfo.actiID.ToString();
                            mActivityDictionary.Add(atinfo.actiID, ins);
                        }
                        else
                        {
                            mActivityDictionary.Add(atinfo.actiType, ins);
                            ins.name = atinfo.actiType.ToString();
                        }
                        ins.LocalNormalize();
                    }
                }
            }
            dictTemplates.Clear();
            dictTemplates = null;
        }

        /// <summary>
        /// Mirrors the keying in CreateAllTabContents: Cost tabs resolve by type and all others by
        /// id. It returns null when no panel was built.
        /// </summary>
        private Transform GetTabContent(int actiId, int actiType)
        {
            Transform instance = null;
            if(actiType == (int)GMActivityType.Cost)
            {
                mActivityDictionary.TryGetValue(actiType, out instance);
            }
            else
            {
                mActivityDictionary.TryGetValue(actiId, out instance);
            }
            return instance;
        }

        /// <summary>
        /// With nothing selected, clicks the first tab, which holds the highest weight after
        /// SortTabs. Otherwise it replays a click on the last tab. OnClick_LeftTab ignores that
        /// replay because the id matches, so the current panel stays as it is.
        /// </summary>
        private void SetLastTabSelected()
        {
            if (_lastClickedTabInfo == null)
            {

                if (_tabExtraActivityList.Count > 0)
                {
                    ActivityTabInfo _tinfo = _tabExtraActivityList[0];
                    if (_tinfo != null && _tinfo.instance != null)
                    {
                        OnClick_LeftTab(_tinfo.instance.gameObject);
                    }
                }
            }
            else
            {
                if (_lastClickedTabInfo != null && _lastClickedTabInfo.instance != null)
                {
                    OnClick_LeftTab(_lastClickedTabInfo.instance.gameObject);
                }
            }
        }
        /// <summary>
        /// Returns the first MonthlyCardCfg whose Group matches, or null if none does.
        /// </summary>
        private MonthlyCardCfg GetMonthlyCardCfgByGroup(int Group)
        {
            IList<CfgBase> cfglist = CfgManager.GetConfig<MonthlyCardCfg>();
            for (int i = 0; i < cfglist.Count; ++i)
            {
                MonthlyCardCfg _tcfg = cfglist[i] as MonthlyCardCfg;
                if (_tcfg != null)
                {
                    if (_tcfg.Group == Group)
                    {
                        return _tcfg;
                    }
                }
            }
            return null;
        }


        #region Unity

        /// <summary>
        /// Selection runs here as well. Before the response arrives the list is empty and nothing
        /// happens, while a window that already has tabs shows one.
        /// </summary>
        protected override void DoAwakeUI()
        {
            SetLastTabSelected();
        }

        /// <summary>
        /// Releases the internal data created in PreInit.
        /// </summary>
        protected override void DoDestroy()
        {
            mdata.DestroyInternalData();
        }

        #endregion

        #region Misc

        /// <summary>
        /// Each registration is paired with one in UnregisterEvent that uses the same event id and
        /// handler method.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_RECHARGECLAIMREWARD, new QEventCenter.Event_Handler(RechargeClaimReward_Handler));
            QEventCenter.Instance.RegisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_GETRECHARGEACTIVITY, new QEventCenter.Event_Handler(GetRechargeActivity_Handler));
            QEventCenter.Instance.RegisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_RECHARGEWING, new QEventCenter.Event_Handler(RechargeWing_Handler));
            QEventCenter.Instance.RegisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_GETEXTRAOPENRECHARGEACTIVITY, new QEventCenter.Event_Handler(GetExtraOpenRechargeActivity_Handler));
            QEventCenter.Instance.RegisterEvent((int)QEventsDefine.QEVENT_MONTHLYCARDCLAIM, new QEventCenter.Event_Handler(GetMonthCardReward_Handler));

        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_RECHARGECLAIMREWARD, new QEventCenter.Event_Handler(RechargeClaimReward_Handler));
            QEventCenter.Instance.UnregisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_GETRECHARGEACTIVITY, new QEventCenter.Event_Handler(GetRechargeActivity_Handler));
            QEventCenter.Instance.UnregisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_RECHARGEWING, new QEventCenter.Event_Handler(RechargeWing_Handler));
            QEventCenter.Instance.UnregisterEvent((int)QEventsDefine.QEVENT_RECHARGEACTIVITY_GETEXTRAOPENRECHARGEACTIVITY, new QEventCenter.Event_Handler(GetExtraOpenRechargeActivity_Handler));
            QEventCenter.Instance.UnregisterEvent((int)QEventsDefine.QEVENT_MONTHLYCARDCLAIM, new QEventCenter.Event_Handler(GetMonthCardReward_Handler));
        }

        /// <summary>
        /// Recomputes red dots only; tabs and panels are untouched. The claim and wing handlers
        /// below do the same.
        /// </summary>
        private void GetMonthCardReward_Handler(object param)
        {
            IsNeedRemind();
        }
        private void GetRechargeActivity_Handler(object param)
        {
        }

        /// <summary>
        /// Rebuilds everything when the extra-activity list arrives, and the order matters. Tabs
        /// must exist and be sorted before their objects are cloned. IsNeedRemind needs those
        /// objects. Panels are keyed from the finished list, and selection needs both tab objects
        /// and panels. Repeated events add only what is missing, because each creation step skips
        /// entries that already exist.
        /// </summary>
        private void GetExtraOpenRechargeActivity_Handler(object param)
        {
            InitStaticActivityTabs();
            InitExtraActivityTabs();
            SortTabs();
            ShowAllActivityTabs();
            IsNeedRemind();
            CreateAllTabContents();
            SetLastTabSelected();
        }

        private void RechargeClaimReward_Handler(object param)
        {
            IsNeedRemind();

        }

        private void RechargeWing_Handler(object param)
        {
            IsNeedRemind();
        }

        #endregion

        #region UI Event


        /// <summary>
        /// Handles a tab click. The id is taken from the clicked object's name, and clicking the
        /// tab that is already selected does nothing. Otherwise the old tab's lightBg and panel are
        /// hidden, the new ones are shown, and the panel's controller is attached on first use.
        /// _lastClickedTabInfo changes only when a panel is found. The month-card case with the
        /// switch at 1, and the Cost case without a server DTO, return before it is updated.
        /// </summary>
        private void OnClick_LeftTab(GameObject obj)
        {
            int id = QCommon.GetIntFromStringEnding(obj.name);

            if (_lastClickedTabInfo == null || (_lastClickedTabInfo != null && id != _lastClickedTabInfo.actiID))
            {
                //关闭之前的选中状态
                if (_lastClickedTabInfo != null && _lastClickedTabInfo.instance != null)
                {
                    _lastClickedTabInfo.instance.Find("lightBg").gameObject.SetActive(false);

                    // For Cost tabs this is the shared panel. Switching between two Cost tabs
                    // therefore hides the panel and shows it again right after.
                    Transform content = this.GetTabContent(_lastClickedTabInfo.actiID, _lastClickedTabInfo.actiType);

                    if (content != null)
                    {
                        content.gameObject.SetActive(false);
                    }
                }

                //开启现在的选中状态
                ActivityTabInfo atinfo = GetActivityTabInfoByID(id);

                if (atinfo != null)
                {
                    Transform ins = atinfo.instance;
                    if (ins != null)
                    {
                        // The tab object itself is activated as well as its highlight.
                        ins.Find("lightBg").gameObject.SetActive(true);
                        ins.gameObject.SetActive(true);
                    }

                    Transform content = this.GetTabContent(atinfo.actiID, atinfo.actiType);

                    if (content != null)
                    {
                        content.gameObject.SetActive(true);
                        switch (atinfo.actiType)
                        {
                            case 1://累计充值活动

                                {
                                    // The controller is reused on later clicks, but SetInfo runs
                                    // on every click and refreshes it for this activity.
                                    QLimitedTimeRebateUIController ctrlLimitRebate = content.GetComponent<QLimitedTimeRebateUIController>();
                                    if (ctrlLimitRebate == null)
                                    {
                                        ctrlLimitRebate = content.gameObject.AddComponent<QLimitedTimeRebateUIController>();
                                    }

                                    ctrlLimitRebate.SetInfo(atinfo.actiID);

                                }
                                break;

                            case 2: //排行榜活动
                                {
                                    // The rank controller gets ShowContent only when it is first
                                    // added. Later clicks just show the panel again.
                                    QRechargeBonusRankWinController ctrlRank = content.GetComponent<QRechargeBonusRankWinController>();
                                    if (ctrlRank == null)
                                    {
                                        ctrlRank = content.gameObject.AddComponent<QRechargeBonusRankWinController>();

                                        ctrlRank.ShowContent(this, atinfo.actiID);
                                    }
                                }
                                break;

                            case (int)GMActivityType.Wing://翅膀
                                {
                                    // Adding the component is all this case does; no activity data
                                    // is passed.
                                    QWingUIController ctrlWing = content.GetComponent<QWingUIController>();
                                    if (ctrlWing == null)
                                    {
                                        ctrlWing = content.gameObject.AddComponent<QWingUIController>();
                                    }
                                }
                                break;

                            case (int)GMActivityType.Month_Card://月卡活动
                                {
                                    if(mMonthCardOpenState == 1)
                                    {
                                        return;
                                    }
                                    // Loads the month-card Lua script and passes it the
                                    // MonthlyCardCfg whose Group matches this tab's config row.
                                    // This happens only once, when the component is added. If no
                                    // matching card config exists, no component is added, so the
                                    // setup is tried again on a later click.
                                    BaseLua monthlycardLua = content.gameObject.GetComponent<BaseLua>();
                                    if(monthlycardLua == null)
                                    {
                                        RechargeActivityCfg rcfg = CfgManager.GetConfigById<RechargeActivityCfg>(id, false);
                                        MonthlyCardCfg mcfg = GetMonthlyCardCfgByGroup(rcfg.Group);
                                        if(mcfg != null)
                                        {
                                            monthlycardLua = content.gameObject.AddComponent<BaseLua>();
                                            monthlycardLua.luaFile = "logic/month_card:month_card";
                                            monthlycardLua.LoadLuaFile();
                                            if(monthlycardLua != null)
                                            {
                                                monthlycardLua.CallLuaFunction("set_info", mcfg);
                                            }
                                        }
                                    }
                                }
                                break;

                            case (int)GMActivityType.Promotion:    //礼包
                                {
                                    // Calls set_info once per config in the tab's group, in list
                                    // order. With an empty group, or with no config row for this
                                    // id, no component is added.
                                    BaseLua ctrlPromotion = content.gameObject.GetComponent<BaseLua>();
                                    if (ctrlPromotion == null)
                                    {
                                        RechargeActivityCfg rcfg = CfgManager.GetConfigById<RechargeActivityCfg>(id, false);
                                        if (rcfg == null)
                                        {
                                            break;
                                        }
                                        int _grp = rcfg.Group;
                                        List<CfgBase> glist = mdata.GetCfgByGroup(rcfg.Group, GMActivityType.Promotion);
                                        if (glist.Count > 0)
                                        {
                                            ctrlPromotion = content.gameObject.AddComponent<BaseLua>();
                                            ctrlPromotion.luaFile = "logic/promotional_gift:ui_promotional";
                                            ctrlPromotion.LoadLuaFile();
                                            if (ctrlPromotion != null)
                                            {
                                                for(int j= 0;j<glist.Count;j++)
                                                {

                                                    ctrlPromotion.CallLuaFunction("set_info", glist[j]);
                                                }
                                                
                                            }
                                        }
                                   }
                                }
                                break;
                            case (int)GMActivityType.Cost:    //消费活动
                                {
                                    // Requires the server DTO for this id. Because the panel is
                                    // shared, set_info runs on every click with this tab's id to
                                    // switch the panel to it.
                                    BaseLua ctrlconsume = content.gameObject.GetComponent<BaseLua>();
                                    ProtoBuf.RechargeActivityDto _tdto = mdata.GetExtraRechargeActivityDtoByID(atinfo.actiID);
                                    if (_tdto == null)   //策划配置无效,直接返回
                                    {
                                        return;
                                    }
                                    if (ctrlconsume == null)
                                    {
                                        ctrlconsume = content.gameObject.AddComponent<BaseLua>();
                                        ctrlconsume.luaFile = "logic/recharge_consume:re_consume";
                                        ctrlconsume.LoadLuaFile();
                                        if (ctrlconsume != null)
                                        {
                                            ctrlconsume.CallLuaFunction("set_info", atinfo.actiID);
                                        }
                                    }
                                    else
                                    {
                                        ctrlconsume.CallLuaFunction("set_info", atinfo.actiID);
                                    }
                                }
                                break;

                            case (int)GMActivityType.OpenEggDiscountLimit:   //开蛋折扣活动
                                {

                                    // The open-egg panel gets the config's Group, Finish and Id
                                    // once, when the component is first added. A missing config
                                    // row adds the component without calling set_info.
                                    RechargeActivityCfg rcfg = CfgManager.GetConfigById<RechargeActivityCfg>(id, false);
                                    BaseLua ctrlopenegg = content.gameObject.GetComponent<BaseLua>();
                                    if (ctrlopenegg == null)
                                    {
                                        ctrlopenegg = content.gameObject.AddComponent<BaseLua>();
                                        ctrlopenegg.luaFile = "logic/open_egg_discount:oe_discount";

                                        ctrlopenegg.LoadLuaFile();
                                        if (ctrlopenegg != null && rcfg != null)
                                        {
                                            ctrlopenegg.CallLuaFunction("set_info", rcfg.Group, rcfg.Finish, rcfg.Id);
                                        }
                                    }
                                }
                                break;

                            // Same pattern as the open-egg case, with a different script.
                            case (int)GMActivityType.GoldTouchDoubledLimited:   //金指头双倍活动
                                {
                                    BaseLua ctrlgoldtouch = content.gameObject.GetComponent<BaseLua>();
                                    RechargeActivityCfg rcfg = CfgManager.GetConfigById<RechargeActivityCfg>(id, false);
                                    if (ctrlgoldtouch == null)
                                    {
                                        ctrlgoldtouch = content.gameObject.AddComponent<BaseLua>();
                                        ctrlgoldtouch.luaFile = "logic/gold_touch_double:gd_double";

                                        ctrlgoldtouch.LoadLuaFile();
                                        if (ctrlgoldtouch != null && rcfg != null)
                                        {
                                            ctrlgoldtouch.CallLuaFunction("set_info", rcfg.Group, rcfg.Finish, rcfg.Id);
                                        }
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                        // Recorded only after a panel was found, so the next click knows which
                        // panel to hide.
                        _lastClickedTabInfo = atinfo;
                    }

                }

            }

        }

        /// <summary>
        /// The close button routes through OnClick_CloseUI, which updates the red-dot state before
        /// removing the window.
        /// </summary>
        private void OnClick_Close(GameObject obj)
        {
            OnClick_CloseUI();
        }

        #endregion

        #region PRIVATE FUNCTIONS

        private void OnClick_CloseUI()
        {
            mdata.NewRemindState(); //关闭界面处理小红点提示状态
            QUIManager.Instance.RemoveUIByName("UI_RechargeBonus");
        }

        #endregion

    }

}
